/*
 * Sets up the look and event wiring of the stock order page and answers the user's clicks and grid
 * events. InitGUI styles the grids and buttons, makes three copies of the position action editor,
 * and attaches handlers to the order input view and the grids. The cell-style handlers colour
 * cells by the sign of a change or profit, or by order direction, and each is switched on or off
 * by a private setting. A cached bold font is shared by the three direction columns. Other
 * handlers pass a chosen row to onRowClicked, rerun refresh steps when the stock account node
 * changes, send cross-DLL messages, or set the order input's price.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
namespace Jallazo.Stock
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, IStockHLXOrderView<TradeFastPresenter>
    {
        #region MouseDoubleClickEvent
        private void GridSTK2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // CurSelPageIndex is set to 1 before onRowClicked runs, so code reached from that call
            // already sees the new page index. Only the grid view and its binding source differ
            // from the second-grid handler above.
            CurSelPageIndex = 1;
            onRowClicked(gridViewSTKDT2, appToraLkInstrumentDataBindingSource2, 0);
        }
        private void GridSTK1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            CurSelPageIndex = 1;
            onRowClicked(gridViewSTKDT1, appToraLkInstrumentDataBindingSource, 0);
        }
        #endregion
        #region GridViewEvent
        /// <summary>
        /// Cells are matched by column Caption, not FieldName, so renaming either caption stops it
        /// being coloured. Both captions get their colour from the row's DPriceUpDownPercent, so
        /// the latest-price cell always takes the same colour as the change cell. For example, -0.8
        /// gives the down colour to both, and exactly 0 gives white.
        /// </summary>
        private void GridViewSTKDT1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if(e.Column.Caption == "涨跌幅" || e.Column.Caption == "最新价" )
            {
                // If the row is not an APPZDTBCommonItem, the `as` cast yields null and the cell
                // keeps its default look.
                APPZDTBCommonItem zd = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as APPZDTBCommonItem;
                if (zd == null)
                    return;
                double updown = zd.DPriceUpDownPercent;
                if (updown > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (updown < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
        /// <summary>
        /// This flag is only ever set here and is never cleared. The closed page stops listening for security list reloads
        /// and its presenter for the counter's updates (posted to a page with no window, they threw and cut off the other listeners).
        /// </summary>
        private void HLXOrderForm_V2_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
            presenter?.Dispose();
        }
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            // Node changes for any other asset type are ignored, so only stock account switches
            // refresh this page.
            if (e.AccountType != AppAssetType.Stock)
                return;
            // The four refresh steps run in this order inside one delegate given to
            // UpdateGuiByInvoker. The price-lock config and investor list are refreshed on the
            // input view before InitData and ChangeAssetDisplay run.
            MethodInvoker _cancelSaveGUIDlg = new MethodInvoker(delegate ()
            {
                stockOrderInputVw.RefLockPriceCfg();
                stockOrderInputVw.RefInvsertor();
                InitData();
                ChangeAssetDisplay();
            });
            this.UpdateGuiByInvoker(_cancelSaveGUIDlg);
        }
        private void setupAssetDisplay()
        {
            // isMtAccount is worked out again on every call from whether the login holds more than
            // one stock shareholder, per ContinsMoreShareHolder.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            // With the merge setting on, the asset group is shown borderless inside the same tab
            // and the tab is captioned "资产". Otherwise the group is hidden and the tab shows "持仓".
            if (PrivateSettingConfigManager.PrivateSetting.Stock.MergeAssetAndPosition)
            {
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroup4.GroupBordersVisible = false;
                xtraTabPage5.Text = "资产";
            }
            else
            {
                layoutControlGroup4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                xtraTabPage5.Text = "持仓";
            }
        }
        /// <summary>
        /// Every handler here is attached with +=, so each call to InitGUI adds one more
        /// subscription. A second call would make every click and style handler run twice.
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBackColor;
            this.panel1.BackColor = AppConstantString.AppBackColor;
            this.panel2.BackColor = AppConstantString.AppBackColor;
            this.panel3.BackColor = AppConstantString.AppBackColor;
            // Each grid follows the same pattern: every column's header and cell text is aligned
            // Far (right), then XtraGridHelper.InitAppGridViewGUI applies the shared grid styling.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewSTKDT1.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(this.gridViewSTKDT1);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewSTKDT2.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(this.gridViewSTKDT2);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewSTKDT3.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewSTKDT3);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewSTKDT4.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewSTKDT4);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewOrder.Columns)
            {
                // colOrder is the one exception in this grid: only its header is centred, and its
                // cell alignment is left as the designer set it.
                if (col != this.colOrder)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                else
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            XtraGridHelper.InitAppGridViewGUI(this.gridViewOrder);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridView1.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // 委托的流水列表
            XtraGridHelper.InitAppGridViewGUI(this.gridView1);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewTrade.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            } XtraGridHelper.InitAppGridViewGUI(this.gridViewTrade);
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewPosition.Columns)
            {
                // colBoDuan is treated like colOrder: its header is centred and its cells keep
                // their alignment, because its cells are replaced with button editors in
                // GridViewPosition_CustomRowCellEdit.
                if (col != this.colBoDuan)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                else
                {
                    col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewPosition);
            this.gridViewPosition.ColumnFilterChanged += this.GridViewPosition_ColumnFilterChanged;
            // The buy button starts in the up colour and the sell button in grey. The direction
            // click handlers attached next are what change this later.
            spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            spbtnBuyDir.MouseClick += this.SwitchBuyDirection_MouseClick;
            spbtnSellDir.MouseClick += this.SwitchSellDirection_MouseClick;
            btn_Cancle_Part.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            btn_Cancle_Part.ForeColor = Color.White;
            btn_Cancle_Part.MouseClick += this.btn_Cancle_Part_Click;
            // The limit-up sell button is green and hovers in the down colour. The limit-down buy
            // button mirrors it, with the up colour and a red hover.
            btnLimitUpSell.Appearance.BackColor = Color.Green;
            btnLimitUpSell.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            btnLimitUpSell.MouseClick += this.BtnLimitUpSell_MouseClick;
            btnLimitDownBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnLimitDownBuy.AppearanceHovered.BackColor = Color.Red;
            btnLimitDownBuy.MouseClick += this.BtnLimitDownBuy_MouseClick;
            repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            repositoryItemButtonEdit2.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            repositoryItemButtonEdit2.Buttons[0].Appearance.ForeColor = Color.White;
            repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            // positionActionEditor must have at least three buttons. Indexes 0, 1 and 2 are styled
            // as the up-coloured, green and slate-blue actions.
            positionActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            positionActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            positionActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
            positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            positionActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
            positionActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

            positionActionEditor.Buttons[2].Appearance.BackColor = Color.DarkSlateBlue;
            positionActionEditor.Buttons[2].Appearance.ForeColor = Color.White;
            positionActionEditor.Buttons[2].AppearanceHovered.BackColor = Color.MediumSlateBlue;
            positionActionEditor.Buttons[2].AppearanceHovered.ForeColor = Color.White;

            // The three clones are taken after all styling above, so each copy carries those
            // colours, and later changes to positionActionEditor do not reach them. Each clone
            // shows exactly one button: LimitUp shows button 0, LimitDown shows button 1, Normal
            // shows button 2.
            repositoryItemButtonLimitUp = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            repositoryItemButtonLimitUp.Buttons[0].Visible = true;
            repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            repositoryItemButtonLimitUp.Buttons[2].Visible = false;
            repositoryItemButtonLimitDown = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            repositoryItemButtonLimitDown.Buttons[1].Visible = true;
            repositoryItemButtonLimitDown.Buttons[2].Visible = false;
            repositoryItemButtonNormal = (RepositoryItemButtonEdit)positionActionEditor.Clone();
            repositoryItemButtonNormal.Buttons[0].Visible = false;
            repositoryItemButtonNormal.Buttons[1].Visible = false;
            repositoryItemButtonNormal.Buttons[2].Visible = true;

            btnStockQue.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnStockQue.MouseClick += this.BtnStockQue_MouseClick;

            //init input option items.
            this.stockOrderInputVw.SecurityUpdated += this.StockOrderInputVw_SecurityUpdated;
            this.stockOrderInputVw.PriceTypeChanged += this.StockOrderInputVw_PriceTypeChanged;
            this.stockOrderInputVw.InvestorChanged += this.StockOrderInputVw_InvestorChanged;
            this.stockOrderInputVw.ShareholderIDChanged += this.StockOrderInputVw_ShareholderIDChanged;
            this.stockOrderInputVw.OrderInputSubmited += this.StockOrderInputVw_OrderInputSubmited;
            this.stockOrderInputVw.PriceInputed += this.StockOrderInputVw_PriceInputed;
            this.stockOrderInputVw.PriceLockChanged += this.StockOrderInputVw_PriceLockChanged;
            this.stockOrderInputVw.AlwaysShowTips = false;
            this.rgFee.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;


            layoutControlGroup4.CustomDrawBackground += LayoutControlGroup4_CustomDrawBackground;

            // The two asset labels act as links. lc_mt_asset5 opens the deposit window through
            // lcYZZZ_Click, and lc_mt_asset6 sends the bond-window message through
            // lblGuozhai_Click.
            lc_mt_asset5.Click += lcYZZZ_Click; ;
            lc_mt_asset6.Click += lblGuozhai_Click;
            ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
            ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
            repositoryItemCheckEdit2.CheckedChanged += RepositoryItemCheckEdit2_CheckedChanged;
            // The four style handlers and the per-row editor handler are attached here in code,
            // not in the designer, so they exist only after InitGUI has run.
            gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
            gridView1.RowCellStyle += GridView1_RowCellStyle;
            gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            gridViewPosition.CustomRowCellEdit += GridViewPosition_CustomRowCellEdit;
        }
        private void GridViewPosition_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            //持仓列表中的交易按钮的绘制
            if (e.Column == this.colBoDuan)
            {
                try
                {
                    AppCommonPositionData pos = (AppCommonPositionData)this.gridViewPosition.GetRow(e.RowHandle);
                    if (pos.IsLimitUp())
                        e.RepositoryItem = repositoryItemButtonLimitUp;
                    else if (pos.IsLimitDown())
                        e.RepositoryItem = repositoryItemButtonLimitDown;
                    else
                        e.RepositoryItem = repositoryItemButtonNormal;


                }
                catch { }
            }
        }
        private void GridViewPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // When the setting is off, the method returns before any column is looked at, so no
            // position cell gets custom colours.
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor == false)
                return;
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "Position")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
            {
                object obj = this.gridViewPosition.GetRow(e.RowHandle);
                if (obj == null)
                    return;
                AppCommonPositionData appPos = (AppCommonPositionData)obj;
                if (appPos.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (appPos.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                object obj = this.gridViewPosition.GetRow(e.RowHandle);
                if (obj == null)
                    return;
                AppCommonPositionData appPos = (AppCommonPositionData)obj;
                if (appPos.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (appPos.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void GridViewTrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor == false)
                return;
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "FillAmount")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                // The bold font is applied before the row lookup, so the direction cell is bold
                // even when GetRow returns null.
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);

                object obj = this.gridViewTrade.GetRow(e.RowHandle);
                if (obj == null)
                    return;
                AppCommonFillData appOrder = (AppCommonFillData)obj;

                // Any fill that is not a buy gets the down colour. This differs from the order
                // grids, where rows that are neither buy nor sell keep the default colour.
                if (appOrder.IsBuy())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        private void GridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor == false)
                return;
            // gridView1 and gridViewOrder use the same colouring rules, but each has its own
            // setting and reads rows from its own view.
            if (e.Column.FieldName == "SecurityName")//当日委托
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);

                object obj = this.gridView1.GetRow(e.RowHandle);
                if (obj == null)
                    return;
                AppToraOrderData appOrder = (AppToraOrderData)obj;

                // Orders for which neither IsABuyOrder nor IsASellOrder is true keep their default
                // foreground colour.
                if (appOrder.IsABuyOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (appOrder.IsASellOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }
      
        private void GridViewOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor == false)
                return;
            if (e.Column.FieldName == "SecurityName") //未成委托
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);

                object obj = this.gridViewOrder.GetRow(e.RowHandle);
                if (obj == null)
                    return;
                AppToraOrderData appOrder = (AppToraOrderData)obj;

                if (appOrder.IsABuyOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                else if (appOrder.IsASellOrder())
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
        }

        /// <summary>
        /// boldCellFont is cached together with the base font it was built from (boldCellFontBase),
        /// so the direction columns of the three grids do not create a new Font on every cell
        /// paint.
        /// </summary>
        private System.Drawing.Font boldCellFont;
        private System.Drawing.Font boldCellFontBase;

        /// <summary>
        /// A new bold font is built only when none exists yet or the base font is not Equal to the
        /// one last used. Repeated calls with equal base fonts return the same instance. If two
        /// grids alternate between different base fonts, the font is rebuilt on each switch.
        /// </summary>
        private System.Drawing.Font GetBoldCellFont(System.Drawing.Font baseFont)
        {
            if (boldCellFont == null || !Equals(boldCellFontBase, baseFont))
            {
                boldCellFontBase = baseFont;
                boldCellFont = new System.Drawing.Font(baseFont, System.Drawing.FontStyle.Bold);
            }
            return boldCellFont;
        }
        #endregion
        #region ButtonClickEvent
        private void LayoutControlGroup4_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // The group's content area is filled with the grid back colour. Setting Handled to
            // true stops the layout control from drawing its own background over it.
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }
        private void lblGuozhai_Click(object sender, System.EventArgs e)
        {
            // The handler only sends ntfy_show_five_yield_bonds_window through
            // CrossDllMessageHandler; whoever handles that message shows the window.
            NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.ntfy_show_five_yield_bonds_window);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        private void lcYZZZ_Click(object sender, System.EventArgs e)
        {
            // The deposit message carries DepositeType.Deposite and the asset data from
            // PresenterHelper.GetAssetData(false), read at the moment of the click.
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.ntfy_show_deposite_window);
            msg.mDepositeType = DepositeType.Deposite;
            msg.mAsset = PresenterHelper.GetAssetData(false);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        private void StockOrderInputVw_PriceLockChanged(object sender, string e)
        {
            // Only the exact string "取消锁定" skips the update. Any other lock state string applies
            // the locked price at once through updatePriceByLock.
            if (e == "取消锁定")
                return;
            this.updatePriceByLock();
        }
        private void updatePriceByLock()
        {
            // Without a monitored security nothing is changed. With one, a miss in the market
            // cache leaves dprice at 0, and UpdatePrice(0) is still called, so the input price is
            // set to 0.
            if (monitorSecurity != null)
            {
                double dprice = 0;
                AppMarketData md = PresenterHelper.FindCacheMarket(monitorSecurity.SecurityId, monitorSecurity.ExchangeId, true);
                if (md != null)
                {
                    dprice = stockOrderInputVw.GetLockedPrice(md);
                }
                stockOrderInputVw.UpdatePrice(dprice);
            }
        }
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            // The check reads the HLX order binding source. If its DataSource is not a
            // List<AppToraOrderData>, or the list is empty, the user gets a message box and no
            // queue message is sent.
            List<AppToraOrderData> list = appToraOrderHLXBindingSource.DataSource as List<AppToraOrderData>;
            if (list == null || list.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }

             CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.ntfy_start_qoq);
            // The start message is marked as an HLX order with the stock queue type, so its
            // receiver can tell it apart from other queue requests.
            msg.HlxOrder = true;
            msg.queueType= QueueOrderType.Stock;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void LcHelp_Click(object sender, EventArgs e)
        {
            // The guide path is built by appending a fixed relative path to
            // DownloadDll_ServerPath. Process.Start opens it with whatever the system associates
            // with that path.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/bolide.pdf");
        }

        private void MarketBook_OnPriceClicked(object sender, double e)
        {
            // With a locked limit price ("限价"), a clicked book price is applied only if the user
            // agrees. The lock is cancelled first and the price written after. Answering No leaves
            // both the lock and the price unchanged.
            if (this.stockOrderInputVw.InputPriceType.Equals("限价") && this.stockOrderInputVw.IsPriceLocked())
            {
                if (MessageBox.Show("是否关闭价格锁定并填入指定价格？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.stockOrderInputVw.CancelPriceLock();
                    this.stockOrderInputVw.UpdatePrice(e);
                }
            }
            else
                this.stockOrderInputVw.UpdatePrice(e);
        }
        #endregion
    }



}
