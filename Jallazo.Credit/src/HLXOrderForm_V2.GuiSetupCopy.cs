/*
 * Sets up and drives the look of the credit order form. InitGUI styles the grids, buttons and
 * editors and attaches many of the handlers below. Double-clicks on the three stock grids set a
 * page index and pass the grid and its binding source to onRowClicked. RowCellStyle handlers color
 * cells of the order, trade, position and asset grids when each grid's setting is on, and they
 * share one cached bold font. A credit account change reruns the order-input refresh, InitData and
 * the asset display, and the asset-panel labels send cross-module messages; a price-lock change
 * reprices the order input from cached market data.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, ICreditHLXOrderView<BizAdapter.CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Unlike the other two grids, this one sets page index 0 and passes 1 as the last argument
        /// to onRowClicked; the index is assigned before the call, so onRowClicked already sees the
        /// new value.
        /// </summary>
        private void GridSTK3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CurSelPageIndex = 0;
            onRowClicked(gridViewSTKDT3, appToraLkInstrumentDataBindingSource3, 1);
        }

        private void GridSTK2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CurSelPageIndex = 1;
            onRowClicked(gridViewSTKDT2, appToraLkInstrumentDataBindingSource2, 0);
        }

        /// <summary>
        /// Same path as the second grid (page index 1, last argument 0), but with the first grid
        /// view and its own binding source.
        /// </summary>
        private void GridSTK1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CurSelPageIndex = 1;
            onRowClicked(gridViewSTKDT1, appToraLkInstrumentDataBindingSource, 0);
        }

        /// <summary>
        /// Colors only the two captioned columns, by the sign of the row's DPriceUpDownPercent:
        /// above zero gets the up color, below zero the down color, and exactly zero white; e.g.
        /// 2.5 gives the up color and -0.3 the down color. Matching is by caption text, so changing
        /// a header's caption turns the coloring off for that column.
        /// </summary>
        private void GridViewSTKDT1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            //指定单元格的Appearance属性
            if (e.Column.Caption == "涨跌幅" || e.Column.Caption == "最新价")
            {
                var item = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as APPZDTBCommonItem;
                // A handle with no data row, or a row that is not an APPZDTBCommonItem, comes out
                // of the as cast as null and keeps the default appearance.
                if (item == null)
                {
                    return;
                }
                var upPercent = item.DPriceUpDownPercent;
                if (upPercent > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (upPercent < 0)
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
        /// Only raises the isDisposedThread flag once the control is disposed; nothing is released
        /// here.
        /// </summary>
        private void HLXOrderForm_V2_Disposed(object sender, EventArgs e)
        {
            isDisposedThread = true;
        }

        /// <summary>
        /// Node changes for any account type other than Credit are ignored.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType != AppAssetType.Credit)
            {
                return;
            }

            // The refresh steps are bundled into one delegate and run in this order: the order
            // input reloads its lock-price settings and investor data before InitData and
            // ChangeAssetDisplay run.
            MethodInvoker action = () =>
            {
                this.stockOrderInputVw.RefLockPriceCfg();
                this.stockOrderInputVw.RefInvsertor();

                this.InitData();
                ChangeAssetDisplay();
            };

            // The delegate is handed to XtraGridHelper.UpdateGuiByInvoker together with this
            // control instead of being called straight from the event.
            XtraGridHelper.UpdateGuiByInvoker(this, action);
        }

        /// <summary>
        /// The asset group is shown only when the merge setting is on and isMtAccount is false. For
        /// example, merge on with isMtAccount true still hides it and titles the tab 持仓.
        /// isMtAccount is kept on the instance, so other code reading it sees the value from the
        /// last call.
        /// </summary>
        private void setupAssetDisplay()
        {
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
            bool mergeAssetAndPosition = PrivateSettingConfigManager.PrivateSetting.Credit.MergeAssetAndPosition;
            if (mergeAssetAndPosition == true && isMtAccount == false)
            {
                //显示资产账户
                layoutControlGroup9.Visibility = LayoutVisibility.Always;
                // Borders are switched off only in the visible branch; the hidden branch leaves
                // GroupBordersVisible as it was.
                layoutControlGroup9.GroupBordersVisible = false;
                xtraTabPage5.Text = "资产";
            }
            else
            {
                //不显示资产账户
                layoutControlGroup9.Visibility = LayoutVisibility.Never;
                xtraTabPage5.Text = "持仓";
            }
        }

        /// <summary>
        /// Each grid block right-aligns (Far) the headers and cells of one grid and then calls
        /// InitAppGridViewGUI on it. Handlers are attached with +=, so each further call would
        /// subscribe them again, and every event would then run its handler once more per call.
        /// </summary>
        private void InitGUI()
        {
            this.BackColor = AppConstantString.AppBackColor;
            this.panel1.BackColor = AppConstantString.AppBackColor;
            this.panel2.BackColor = AppConstantString.AppBackColor;
            this.panel3.BackColor = AppConstantString.AppBackColor;

            //table 策略工作台
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridViewSTKDT1.Columns)
            {
                item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT1);

            //table热点
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridViewSTKDT2.Columns)
            {
                item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT2);

            //table首板股
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridViewSTKDT3.Columns)
            {
                item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT3);

            //table延伸板
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridViewSTKDT4.Columns)
            {
                item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewSTKDT4);

            //委托
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.gridViewOrder.Columns)
            {
                // colOrder keeps its cell alignment and only gets a centered header; every other
                // order column is right-aligned.
                if (item != this.colOrder)
                {
                    item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                else
                {
                    item.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewOrder);


            // 股票资产
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridView1);

            // 股票成交
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewTrade.Columns)
            {
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            XtraGridHelper.InitAppGridViewGUI(gridViewTrade);

            // 持仓
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridViewPosition.Columns)
            {
                // colBoDuan holds the per-row action buttons, so its header is centered and its
                // cells are left alone.
                if (col != this.colBoDuan)
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }
                else
                {
                    col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }

            }
            XtraGridHelper.InitAppGridViewGUI(gridViewPosition);
            this.gridViewPosition.ColumnFilterChanged += GridViewPosition_ColumnFilterChanged;

            // Buy/Sell/CreditBuy 切换
            this.spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.spbtnCreditBuyDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;

            this.spbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
            this.spbtnCreditBuyDir.MouseClick += SwitchCreditBuyDirection_MouseClick;
            this.spbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;

            //撤部分
            this.btn_Cancle_Part.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.btn_Cancle_Part.ForeColor = Color.White;
            this.btn_Cancle_Part.MouseClick += btn_Cancle_Part_Click;

            this.btnLimitUpSell.Appearance.BackColor = Color.Green;
            this.btnLimitUpSell.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btnLimitUpSell.MouseClick += BtnLimitUpSell_MouseClick;

            this.btnLimitDownBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btnLimitDownBuy.AppearanceHovered.BackColor = Color.Red;
            this.btnLimitDownBuy.MouseClick += BtnLimitDownBuy_MouseClick;


            //资产账户 按钮的状态修改
            this.repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            //修改repositoryItemButtonEdit2 的buttons样式
            this.repositoryItemButtonEdit2.Buttons[0].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            this.repositoryItemButtonEdit2.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Gray;
            this.repositoryItemButtonEdit2.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            //持仓
            this.positionActionEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.positionActionEditor.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            //修改positionActionEditor 的buttons样式 买券还
            this.positionActionEditor.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.positionActionEditor.Buttons[0].Appearance.ForeColor = System.Drawing.Color.White;
            this.positionActionEditor.Buttons[0].AppearanceHovered.BackColor = System.Drawing.Color.Red;
            this.positionActionEditor.Buttons[0].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            //修改positionActionEditor 的buttons样式 卖券还款
            this.positionActionEditor.Buttons[1].Appearance.BackColor = System.Drawing.Color.Green;
            this.positionActionEditor.Buttons[1].Appearance.ForeColor = System.Drawing.Color.White;
            this.positionActionEditor.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.positionActionEditor.Buttons[1].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            //修改positionActionEditor 的buttons样式 正常下单
            this.positionActionEditor.Buttons[2].Appearance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.positionActionEditor.Buttons[2].Appearance.ForeColor = System.Drawing.Color.White;
            this.positionActionEditor.Buttons[2].AppearanceHovered.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.positionActionEditor.Buttons[2].AppearanceHovered.ForeColor = System.Drawing.Color.White;

            //////////买入按钮
            // Grid List 用到的 Button 的初始化
            this.repositoryItemButtonLimitUp = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.positionActionEditor.Clone();
            this.repositoryItemButtonLimitUp.Buttons[0].Visible = true;
            this.repositoryItemButtonLimitUp.Buttons[1].Visible = false;
            this.repositoryItemButtonLimitUp.Buttons[2].Visible = false;

            //////////卖出按钮
            // Grid List 用到的 Button 的初始化
            this.repositoryItemButtonLimitDown = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.positionActionEditor.Clone();
            this.repositoryItemButtonLimitDown.Buttons[0].Visible = false;
            this.repositoryItemButtonLimitDown.Buttons[1].Visible = true;
            this.repositoryItemButtonLimitDown.Buttons[2].Visible = false;

            //////////正常下单
            // Grid List 用到的 Button 的初始化
            this.repositoryItemButtonNormal = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.positionActionEditor.Clone();
            this.repositoryItemButtonNormal.Buttons[0].Visible = false;
            this.repositoryItemButtonNormal.Buttons[1].Visible = false;
            this.repositoryItemButtonNormal.Buttons[2].Visible = true;

            //柱、折、标线 切换按钮
            this.btnStockQue.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btnStockQue.MouseClick += BtnStockQue_MouseClick;

            //报单输入中的证券信息
            this.stockOrderInputVw.InitCreditOPTHelper();
            this.stockOrderInputVw.SecurityUpdated += StockOrderInputVw_SecurityUpdated;
            this.stockOrderInputVw.PriceTypeChanged += StockOrderInputVw_PriceTypeChanged;
            this.stockOrderInputVw.InvestorChanged += StockOrderInputVw_InvestorChanged;
            this.stockOrderInputVw.ShareholderIDChanged += StockOrderInputVw_ShareholderIDChanged;
            this.stockOrderInputVw.OrderInputSubmited += StockOrderInputVw_OrderInputSubmited;
            this.stockOrderInputVw.PriceInputed += StockOrderInputVw_PriceInputed;
            this.stockOrderInputVw.PriceLockChanged += StockOrderInputVw_PriceLockChanged;

            this.stockOrderInputVw.AlwaysShowTips = false;

            // 费用信息
            this.rgFee.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;

            // 资产账户
            this.layoutControlGroup9.AppearanceItemCaption.ForeColor = Color.FromArgb(192, 196, 223);
            this.layoutControlGroup9.CustomDrawBackground += LayoutControlGroup9_CustomDrawBackground;
            this.labelControl8.Click += lcYZZZ_Click;         //融资
            this.labelControl9.Click += lc_debt_buy_Click;    //买券还款
            this.labelControl10.Click += lc_debt_sell_Click;  //卖券还款

            //全选
            this.ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
            this.ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;

            //放入
            this.repositoryItemCheckEdit2.CheckedChanged += RepositoryItemCheckEdit2_CheckedChanged;

            //表格元素文字 改变颜色
            this.gridView1.RowCellStyle += GridView1_RowCellStyle;
            this.gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
            this.gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;
            this.gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;

            //动态绑定买入和卖出按钮
            this.gridViewPosition.CustomRowCellEdit += GridViewPosition_CustomRowCellEdit;

        }

        /// <summary>
        /// For colBoDuan only, picks the editor by the row's limit state and checks limit-up first.
        /// A row for which IsLimitUp is true gets only the first button even if IsLimitDown is also
        /// true, and a row that is neither gets the normal-order button.
        /// </summary>
        private void GridViewPosition_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.colBoDuan)
            {
                try
                {
                    //正常账户
                    var row = this.gridViewPosition.GetRow(e.RowHandle);
                    AppCreditPositionData positionData = (AppCreditPositionData)row;
                    if (positionData.IsLimitUp())
                    {
                        e.RepositoryItem = this.repositoryItemButtonLimitUp;
                    }
                    else if (positionData.IsLimitDown())
                    {
                        e.RepositoryItem = this.repositoryItemButtonLimitDown;
                    }
                    else
                    {
                        e.RepositoryItem = this.repositoryItemButtonNormal;
                    }
                }
                catch
                {
                    // A null row (casting null succeeds, then the method call throws) or a row of
                    // another type lands here, and e.RepositoryItem is left unchanged.
                    return;
                }
            }

        }

        // 委托
        private void GridViewOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The whole handler is skipped unless ShowUnfilledOrderInDifferentColor is set; with
            // it off, every cell keeps the grid's default style.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowUnfilledOrderInDifferentColor == false)
            {
                return;
            }
            

            // Columns are matched by FieldName, so renaming a bound property removes its styling.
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
                // The bold font is applied before the row lookup, so the direction cell is bold
                // even when the row is null or the order is neither buy nor sell; only the color
                // depends on the order.
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                var row = this.gridViewOrder.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                AppCreditOrderData ord = (AppCreditOrderData)row;
                // An order that is neither a buy nor a sell keeps its default color.
                if (ord.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (ord.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        //持仓
        private void GridViewPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetPositionInDifferentColor == false)
            {
                return;
            }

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
                // The sign of FloatingProfit colors both the FloatingProfit and ProfitRatio cells,
                // so the ratio column follows the profit amount; e.g. FloatingProfit -120 paints
                // both in the down color, and zero leaves both uncolored.
                var row = this.gridViewPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                AppCreditPositionData ord = (AppCreditPositionData)row;
                if (ord.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (ord.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                // AssetCurDayProfit is colored by its own sign, independent of FloatingProfit.
                var row = this.gridViewPosition.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                AppCreditPositionData ord = (AppCreditPositionData)row;
                if (ord.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (ord.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }


        //成交
        private void GridViewTrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor == false)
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
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                var row = this.gridViewTrade.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                AppCreditTradeData ord = (AppCreditTradeData)row;
                // Trades have only two outcomes here: any row for which IsBuy is false, not just
                // sells, gets the down color.
                if (ord.IsBuy())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        //资产
        private void GridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // This asset grid is gated by ShowAssetOrderInDifferentColor, and its rows are read as
            // AppCreditOrderData, so its bound rows must be of that type for the direction
            // coloring.
            if (PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor == false)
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
                e.Appearance.Font = GetBoldCellFont(e.Appearance.Font);
                var row=this.gridView1.GetRow(e.RowHandle);
                if (row==null)
                {
                    return;
                }
                AppCreditOrderData ord = (AppCreditOrderData)row;
                if (ord.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (ord.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Cache for GetBoldCellFont: the bold font and the base font it was built from.
        /// </summary>
        private Font boldCellFont;
        private Font boldCellFontBase;

        /// <summary>
        /// Returns a bold copy of baseFont and builds a new Font only when none exists yet or the
        /// base differs from the cached one under Font.Equals, which compares the font's
        /// properties. RowCellStyle fires for every painted cell, so reusing one instance avoids a
        /// new font per cell. If grids pass different base fonts in turn, the cache is rebuilt at
        /// each change.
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

        /// <summary>
        /// Fills the group's content rectangle with the grid background color and sets Handled, so
        /// the default background is not drawn over it; the brush is disposed right after filling.
        /// </summary>
        private void LayoutControlGroup9_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(AppConstantString.AppGridBackColor))
            {
                e.Graphics.FillRectangle(brush, e.Content);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Unlike the two debt handlers below, this message also carries a deposit type and the
        /// credit asset returned by PresenterHelper.GetCreditAssetData at click time.
        /// </summary>
        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            // 通知 登记页面显示
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.OpenDepositeAddIn);
            msg.mDepositeType = DepositeType.CreditBuyCrossDebtSell;
            msg.mCreditAsset = PresenterHelper.GetCreditAssetData();
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void lc_debt_buy_Click(object sender, EventArgs e)
        {
            // 通知 登记页面显示
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.OpenDebtBuyAddIn);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void lc_debt_sell_Click(object sender, EventArgs e)
        {
            // 通知 登记页面显示
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.OpenDebtSellAddIn);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Only the exact string 取消锁定 ends the handler without repricing; any other value, null
        /// included, calls updatePriceByLock.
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
        /// Does nothing without a monitored security. Otherwise it looks up cached market data by
        /// security ID and exchange and asks the input view for the locked price. If no market data
        /// is cached, price stays 0.0 and UpdatePrice(0.0) is still called.
        /// </summary>
        private void updatePriceByLock()
        {
            if (this.monitorSecurity != null)
            {
                double price = 0.0;
                AppMarketData market = PresenterHelper.FindCacheMarket(this.monitorSecurity.SecurityID, this.monitorSecurity.ExchangeIDStr, true);
                if (market != null)
                {
                    //涨停 跌停
                    price = this.stockOrderInputVw.GetLockedPrice(market);
                }

                this.stockOrderInputVw.UpdatePrice(price);
            }
        }
    }
}
