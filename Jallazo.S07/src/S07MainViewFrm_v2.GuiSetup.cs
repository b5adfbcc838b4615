/*
 * Sets up and tears down the GUI of a credit-trading user control. InitGui styles the grids, split
 * panels and buttons. It binds empty lists to the grids, builds cloned and new in-cell editors,
 * and attaches the style and edit handlers that use them. It then starts a background thread
 * running RunQueue. DisposeGuiDataSource clears the shared collections and rebinds fresh lists.
 * The RowCellStyle handlers colour cells by column and row values when the matching configuration
 * flag is on, and the CustomRowCellEdit handlers hand out the editors that InitGui created, so
 * they depend on InitGui having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Jallazo.Framework;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common.CrossDllMessage; 

namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : DevExpress.XtraEditors.XtraUserControl
        , IS07CreditView<S07CreditPresenter>
    {
        #region IViewDisposeGuiDataSource 成员

        /// <summary>
        /// 释放GUI与数据绑定
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // The local order, trade and basket collections are emptied before the grids are
            // rebound below, so nothing from the previous session stays in them.
            mCombOrderSrc.Clear();
            mToraOrderSrc.Clear();
            mToraLiveOrderSrc.Clear();
            mToraTradeSrc.Clear();
            this.basketNameList.Clear(); 
            this.CombOrderForSZBasket.Clear();
            creditOrderSrc.Clear();
            creditTradePoolSrc.Clear();
            creditTradeSrc.Clear();
            // Clears the combination-order IDs kept by PresenterHelper, then empties the
            // combination-order grid's display and stops its timer.
            PresenterHelper.CrtClearCombOrderID();
            mlgrid_CombOrder.ClearGui();
            mlgrid_CombOrder.StopTimer(); 

            //GridView 也必须重新绑定
            this.appToraOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appToraLiveeOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appCommonFillDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
            this.bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>(1000);
            //消息框
            this.lv_Message.Items.Clear();
        }

        #endregion

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitGui()
        {
            // Every column of these five grids is right-aligned in both header and cell, and then
            // the shared helper styling is applied to each grid.
            foreach (GridView grid in new GridView[] {
                this.gridViewS5Order, this.gridViewS5Trade, this.gridLiveOrderView
                , this.gridViewPosition,this.gridViewCreditTradePool})
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn c 
                    in grid.Columns)
                {
                    c.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    c.AppearanceCell.TextOptions.HAlignment  =  DevExpress.Utils.HorzAlignment.Far;
                }

                XtraGridHelper.InitAppGridViewGUI(grid);
            }
            //操作
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // These two operation columns are re-centred after the loop above. Doing it earlier
            // would let the loop's right alignment overwrite them.
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            
            this.col_action_livOrder.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_action_livOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The message list, the control, the navigation pages and both split containers are
            // given the common application background.
            this.lv_Message.BackColor = AppConstantString.AppGridBackColor;
            //
            this.BackColor = AppConstantString.AppGridBackColor;
            //
            this.tabNavigationPage1.BackColor = AppConstantString.AppGridBackColor;
            this.s5StkOrderPage.BackColor = AppConstantString.AppGridBackColor;
            this.s5StkTradePage.BackColor = AppConstantString.AppGridBackColor;
            XtraGridHelper.InitAppSplitPanelGUI(
                    this.splitContainerControl1);
            XtraGridHelper.InitAppSplitPanelGUI(
                this.splitContainerControl2);

            // All fourteen buttons get the default tool-button background and white text. Several
            // of them are recoloured just below, which works only because that happens after this
            // loop.
            foreach (SimpleButton b in new SimpleButton[] {
                this.btn_Iceberg,this.btn_TWAP,this.btn_TwapAdd,this.btn_VWAP,this.btn_POV
                , this.RunSuanFaBtn, this.StopSuanFaBtn, this.DelSuanFaBtn, this.btn_ALL
                ,this.btn_add_basket, this.btnLoad, this.btn_Queue, this.btn_Cancle, this.btn_Refsh})
            {
                b.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                b.ForeColor = Color.White;
            }
            //
            this.btn_add_basket.Appearance.BackColor =
                Color.DarkSlateBlue;
            // Per-button overrides of the loop colour: delete uses the market-up colour, run uses
            // the market-down colour, stop is gray and the "all" button is red.
            this.DelSuanFaBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.RunSuanFaBtn.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.StopSuanFaBtn.Appearance.BackColor = Color.Gray;
            this.btn_ALL.Appearance.BackColor = Color.Red;
            //
            this.repositoryItemButtonEdit1.BorderStyle = BorderStyles.NoBorder;
            // Border, button style and normal and hover colours are set on
            // repositoryItemButtonEdit1 before the two clones below are made from it.
            this.repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Buttons[0].Appearance.BackColor =
                    AppConstantString.AppSkGrayToolButtonBackColor;
            this.repositoryItemButtonEdit1.Buttons[0].Appearance.ForeColor = Color.White;
            this.repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.BackColor = Color.Gray;
            this.repositoryItemButtonEdit1.Buttons[0].AppearanceHovered.ForeColor = Color.White;

            //
            this.btn_Cancle.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            // btn_Cancle is given the gray tool-button colour, replacing the default colour it got
            // in the loop.
            this.btn_Cancle.ForeColor = Color.White; 
            //
            this.mLiveOrderActionCloneEditorCancel = (RepositoryItemButtonEdit)
                this.repositoryItemButtonEdit1.Clone();
            // The cancel clone shows only button 0. GridLiveOrderView_CustomRowCellEdit assigns it
            // to self-placed live orders.
            this.mLiveOrderActionCloneEditorCancel.Buttons[0].Visible = true;
            this.mLiveOrderActionCloneEditorCancel.Buttons[1].Visible = false;
            this.mLiveOrderActionCloneEditorCancel.Buttons[2].Visible = false;
            //
            this.mLiveOrderActionCloneEditorCreditSell = (RepositoryItemButtonEdit)
                this.repositoryItemButtonEdit1.Clone();
            // The credit-sell clone shows buttons 0 and 1. It is assigned to live orders with
            // Direction 'j' that are not self-placed.
            this.mLiveOrderActionCloneEditorCreditSell.Buttons[0].Visible = true;
            this.mLiveOrderActionCloneEditorCreditSell.Buttons[1].Visible = true;
            this.mLiveOrderActionCloneEditorCreditSell.Buttons[2].Visible = false;

            // The position, order, live-order and trade grids start out bound to empty lists.
            this.appCreditPositionDataBindingSource.DataSource = new List<AppCreditPositionData>(1000);
            this.appToraOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appToraLiveeOrderDataBindingSource.DataSource = new List<AppCreditOrderData>(1000);
            this.appCommonFillDataBindingSource.DataSource = new List<AppCreditTradeData>(1000);
            //
            this.InitCreditTradePoolGrid();
            //

            this.mTradeEditor = (RepositoryItemButtonEdit)
                this.repositoryItemButtonEdit3.Clone();
            // mTradeEditor shows both of its buttons and is used for trade rows whose Direction is
            // '0' or '1'. mTrade2Editor hides both buttons and is used for every other direction.
            this.mTradeEditor.Buttons[0].Visible = true;
            this.mTradeEditor.Buttons[1].Visible = true;
            //
            this.mTrade2Editor = (RepositoryItemButtonEdit)
                this.repositoryItemButtonEdit3.Clone();
            this.mTrade2Editor.Buttons[0].Visible = false;
            this.mTrade2Editor.Buttons[1].Visible = false;

            // Without this subscription the trade grid's operation column would keep its default
            // editor for every row.
            this.gridViewS5Trade.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridViewS5Trade_CustomRowCellEdit);
            //
            //执行数量单元格中的控件（执行后不允许修改）
            this.RsDT1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            // RsDT1 is a read-only, non-focusable integer spin editor with mask "N00". It is given
            // to combination-order rows whose status is not 'P'.
            this.RsDT1.AutoHeight = false;
            this.RsDT1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.RsDT1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.RsDT1.IsFloatValue = false;
            this.RsDT1.Mask.EditMask = "N00";
            this.RsDT1.AllowFocused = false;
            this.RsDT1.ReadOnly = true;

            //执行数量单元格中的控件 ,可以修改及删除(暂停）
            this.RsDT2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            // RsDT2 is the editable integer spin editor with a Delete button, given to rows with
            // status 'P'.
            this.RsDT2.AutoHeight = false;
            this.RsDT2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RsDT2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.RsDT2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RsDT2.IsFloatValue = false;
            this.RsDT2.Mask.EditMask = "N00";
            this.RsDT2.AllowFocused = true;
            //
            this.RsDT2.MouseDown += RsDT2_MouseDown;
            // The four RsDT2 handlers work together. Mouse-down raises stopChildGuiBasketCord, the
            // changing and changed events record the old and new values, and mouse-leave compares
            // the two values, may recalculate volumes, and then resets all of this state.
            this.RsDT2.MouseLeave += new System.EventHandler(this.RsDT2_MouseLeave);
            this.RsDT2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RsDT2_EditValueChanging);
            this.RsDT2.EditValueChanged += new EventHandler(RsDT2_EditValueChanged);

            //
            this.layoutControlGroup9.AppearanceItemCaption.ForeColor =
                Color.FromArgb(192, 196, 223);
            //

            this.layoutControlGroup9.CustomDrawBackground += new EventHandler<GroupBackgroundCustomDrawEventArgs>(LayoutControlGroup9_CustomDrawBackground);

            // These three layout items open credit forms by sending cross-DLL messages.
            this.lc_mt_asset4.Click +=lcYZZZ_Click;
            this.lc_mt_asset8.Click += lc_debt_buy_Click;
            this.lc_mt_asset10.Click += lc_debt_sell_Click;
            // Each of the four grids gets its own colouring handler. Each handler checks its own
            // configuration flag on every cell.
            this.gridLiveOrderView.RowCellStyle += new RowCellStyleEventHandler(GridLiveOrderView_RowCellStyle);
            this.gridViewS5Order.RowCellStyle += new RowCellStyleEventHandler(GridViewS5Order_RowCellStyle);
            this.gridViewS5Trade.RowCellStyle += new RowCellStyleEventHandler(GridViewS5Trade_RowCellStyle);
            this.gridViewPosition.RowCellStyle += new RowCellStyleEventHandler(GridViewPosition_RowCellStyle);

            // The thread is created only while DoQueueThd is null, so another InitGui call cannot
            // start a second queue thread while the field is set. As a background thread it does
            // not keep the process alive on exit.
            if (DoQueueThd == null)
            {
                DoQueueThd = new Thread(RunQueue);
                DoQueueThd.IsBackground = true;
                DoQueueThd.Start();
            }
        }


        /// <summary>
        /// Colours position cells. Name and market value use the name colour, and available
        /// position uses the tool-button colour. Floating profit and profit ratio both follow the
        /// sign of FloatingProfit, and current-day profit follows its own sign. Example:
        /// FloatingProfit -12.5 makes both profit cells the market-down colour, while 0 leaves the
        /// default colour.
        /// </summary>
        private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //
            GridView v = (GridView)sender;
            // The flag is read again for every cell, so a settings change takes effect at the next
            // repaint.
            if (!(PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig).Credit.ShowAssetPositionInDifferentColor)
            {
                return;
            }
            //FloatingProfit ProfitRatio
            if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "AvailablePosition" )
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName=="ProfitRatio" )
            {
                // GetRow returns null for handles that have no data row, so those cells keep their
                // default style.
                var row = v.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var r1 = (AppCreditPositionData)row;
                if (r1.FloatingProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (r1.FloatingProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else if (e.Column.FieldName == "AssetCurDayProfit")
            {
                var row = v.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var r1 = (AppCreditPositionData)row;
                if (r1.AssetCurDayProfit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (r1.AssetCurDayProfit < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Colours trade cells. The direction cell is always bold. It gets the market-up colour
        /// when IsBuy is true, and the market-down colour for every other trade.
        /// </summary>
        private void GridViewS5Trade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //
            GridView v = (GridView)sender;
            if (!(PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig).Credit.ShowAssetTradeInDifferentColor)
            {
                return;
            }
            //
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
                // The bold font is set before the row lookup, so the direction cell is bold even
                // when no row is found.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                var row = v.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var item = (AppCreditTradeData)row;
                if (item.IsBuy())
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
        /// Colours order cells. A direction that is neither a buy nor a sell stays bold but keeps
        /// the default colour.
        /// </summary>
        private void GridViewS5Order_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //
            GridView v = (GridView)sender;
            if (!(PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig).Credit.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            //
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
                var row = v.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var item = (AppCreditOrderData)row;
                if (item.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if( item.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Uses the same colour rules as the order grid for unfilled live orders, under a separate
        /// configuration flag.
        /// </summary>
        private void GridLiveOrderView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //
            GridView v = (GridView)sender;
            if (!(PrivateSettingConfigManager.PrivateSetting as GlobalSettingConfig).Credit.ShowUnfilledOrderInDifferentColor)
            {
                return;
            }
            //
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
                var row = v.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var item = (AppCreditOrderData)row;
                if (item.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (item.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Fills the group's content area with the application background. Setting Handled stops
        /// the default background from being painted over it.
        /// </summary>
        private void LayoutControlGroup9_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(
                AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }

        /// <summary>
        /// Sends a form-open message whose deposit type matches the message type, along with a
        /// snapshot of the credit asset from PresenterHelper.
        /// </summary>
        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg( CrossDllMessageType.NTFY_CREDIT_FRM_乙方占券);
            msg.mDepositeType = DepositeType.乙方占券;
            msg.mCreditAsset = PresenterHelper.GetCreditAssetData();
            CrossDllMessageHandler.Instance.SendMessage(msg); 
        }
        /// <summary>
        /// Sends only the message type. No asset data is attached.
        /// </summary>
        private void lc_debt_buy_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_CREDIT_FRM_专项借入);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        /// <summary>
        /// Sends only the message type, the same way as the debt-buy handler.
        /// </summary>
        private void lc_debt_sell_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_CREDIT_FRM_专项归还);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 鼠标离开编辑框时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RsDT2_MouseLeave(object sender, EventArgs e)
        {
            // Acts only on the selected combination order when it is paused ('P') and its
            // algorithm is "TWAP+". Example: 1000 recorded before the change and 2000 after it,
            // confirmed with Yes, and the presenter returns min 100 and max 300. The row's limits
            // become 100 and 300 and its parameters are regenerated. A min of 0 leaves the row as
            // it was.
            S05CombOrderData row = XtraGridHelper.GetSelectedData<S05CombOrderData>(
                    mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (row != null && row.iStatus == 'P'
                && row.SuanFaMing.Equals("TWAP+"))
            {
                // The && short-circuits, so the confirmation dialog appears only when the two
                // recorded values differ.
                if (spinEditValueDown != spinEditValueLeave && this.AutoCalcVolConfimed() == DialogResult.Yes)
                {
                    int min;
                    int max;
                    presenter.CalcAutoTWAPAddMinAndMaxVol(row, out min, out max);
                    if (min > 0)
                    {
                        row.iMinVolume = min;
                        row.iMaxVolume = max;
                        row.genCombOrderPara();
                    }
                }            
            }
            // Both values and the flag are reset whatever branch ran above, so the next edit
            // starts from zero.
            spinEditValueDown = 0;
            spinEditValueLeave = 0;
            this.stopChildGuiBasketCord = false;
        }

        void RsDT2_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag stays true from mouse-down until RsDT2_MouseLeave clears it.
            this.stopChildGuiBasketCord = true;
        }

        //输入框修改前的值
        int spinEditValueDown = 0;
        int spinEditValueLeave = 0;//输入框修改后的值
        /// <summary>
        /// The changing event fires on each change, so spinEditValueDown holds the value from
        /// before the most recent change. A value that does not parse is recorded as 0.
        /// </summary>
        void RsDT2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int value;
            int.TryParse((sender as SpinEdit).EditValue.ToString(), out value);
            spinEditValueDown = value;
        }

        /// <summary>
        /// Records the new value and copies it into the selected row's iTarget. A zero or
        /// unparsable value leaves iTarget unchanged.
        /// </summary>
        void RsDT2_EditValueChanged(object sender, EventArgs e)
        {
            int value;
            int.TryParse((sender as SpinEdit).EditValue.ToString(), out value);
            spinEditValueLeave = value;    
            S05CombOrderData row = XtraGridHelper.GetSelectedData<S05CombOrderData>(
                       mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (row != null&&value>0)
            {
                row.iTarget = value;
            }   
        }

        /// <summary>
        /// Picks the editor for each cell according to the column caption. Columns other than these
        /// two keep their default editor.
        /// </summary>
        void GridViewS5Trade_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Caption.Equals("操作"))
            {
                //获取GridControl的数据源的索引
                int InInSource = this.gridViewS5Trade.GetDataSourceRowIndex(e.RowHandle);
                List<AppCreditTradeData> ll = this.appCommonFillDataBindingSource.DataSource
                    as List<AppCreditTradeData>;
                // A negative data-source index means the handle is not a data row, so no editor is
                // chosen.
                if (InInSource >= 0)
                {
                    AppCreditTradeData row = ll[InInSource];
                    if (row.Direction == '0'
                        || row.Direction == '1')
                    {
                        e.RepositoryItem = (RepositoryItem)this.mTradeEditor;
                    }
                    else
                    {
                        e.RepositoryItem = (RepositoryItem)this.mTrade2Editor;
                    }
                }
            }
            else if (e.Column.Caption == "执行数量")
            {
                // The row is looked up in mlgrid_CombOrder.gridView1 using the handle from this
                // event. Paused rows get the editable RsDT2 and all other rows get the read-only
                // RsDT1.
                S05CombOrderData data = this.mlgrid_CombOrder.gridView1.GetRow(e.RowHandle)
                    as S05CombOrderData;
                if (data == null)
                {
                    return;
                }
                //非暂停状态，则不允许编辑
                if (data.iStatus != 'P')
                {
                    e.RepositoryItem = RsDT1;
                }
                else
                {
                    //允许编辑
                    e.RepositoryItem = RsDT2;
                }
            }
        }

        #region 委托获取
        /// <summary>
        /// 未成交委托操作列的编辑器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridLiveOrderView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the live-order action column is handled. Self-placed orders get the cancel-only
            // editor, non-self-placed orders with Direction 'j' get the credit-sell editor, and
            // any other row keeps the column's default editor.
            if (e.Column != this.col_action_livOrder)
            {
                return;
            }
            // Any exception during the lookup or the cast is discarded, and the cell keeps its
            // default editor.
            try
            {
                var row = (AppCreditOrderData)gridLiveOrderView.GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                if (row.IsSKOrderFuncType())
                {//仅对自下单有效
                    e.RepositoryItem = (RepositoryItem)this.mLiveOrderActionCloneEditorCancel;
                }
                else
                {
                    //信用买入订单
                    if (row.Direction == 'j')
                    {
                        e.RepositoryItem = (RepositoryItem)this.mLiveOrderActionCloneEditorCreditSell;
                    }
                }
                       
            }
            catch
            {
            }
        }

        /// <summary>
        /// 定义GridView特定列的单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewCombOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Status colours: 'R' and 'T' are green, 'E' uses the algorithm-end colour, 'F' and
            // 'S' are red, and any other status keeps the default colour.
            if (e.Column.Caption == "状态")
            {
                var row = (sender as GridView).GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                switch ((row as S05CombOrderData).iStatus)
                {
                    case 'R':
                    case 'T':
                        e.Appearance.ForeColor = System.Drawing.Color.Green;
                        break;
                    case 'E':
                        e.Appearance.ForeColor = AppConstantString.SunfaEndBtn;
                        break;
                    case 'F':
                    case 'S':
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        break;
                    default:
                        break;
                }
            }
            else if (e.Column.Caption == "涨跌幅"
                || e.Column.Caption == "最新价")
            {
                var row = (sender as GridView).GetRow(e.RowHandle);
                if (row == null)
                {
                    return;
                }
                var rr = row as S05CombOrderData;
                // The change and last-price cells follow the sign of IsUpLimit. Example: 0.02
                // gives the up colour, -0.01 gives the down colour, and exactly 0.0 gives white.
                double up = rr.IsUpLimit();
                if (up > 0.0)
                {//涨跌幅大于0
                    e.Appearance.ForeColor =
                        AppConstantString.AppGridMarketUpForeColor;
                }
                else if(up<0.0)
                {
                    e.Appearance.ForeColor =
                        AppConstantString.AppGridMarketDownForeColor; ;
                }
                else
                {
                    e.Appearance.ForeColor =
                        Color.White;
                }
            }

        }
        #endregion
    }
}
