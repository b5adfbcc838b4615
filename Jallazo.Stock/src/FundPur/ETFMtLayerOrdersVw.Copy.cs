/*
 * A WinForms user control that shows MtLayer orders for ETFs in a two-level grid, with child
 * orders nested under each parent row. Data comes from the shared ETFMyLayerOrderCollection.Dft.
 * After construction, Init must be called: it stores an optional instrument filter, builds the
 * grid columns through the grid's InitGui callback, starts the grid timer, subscribes to
 * collection updates, then starts and reloads the collection. Each update event replaces the grid
 * data with GetMtLayerOrders(inst_target). Showing or hiding the control triggers a reload,
 * account logout clears the shared collection, and disposal stops the timer and unsubscribes from
 * updates.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;

namespace Jallazo.Stock.FundPur
{
    public partial class ETFMtLayerOrdersVw : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Top-level grid columns, recreated each time hnd_mtLayerGui runs.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn[] cols_mtLayer;

        /// <summary>
        /// Instrument passed to Init (null by default); every update handler call passes it to
        /// GetMtLayerOrders.
        /// </summary>
        AppEtfInstrumentData inst_target = null;
        public ETFMtLayerOrdersVw(bool isOrder = true)
        {
            InitializeComponent();
            this.IsOrder = isOrder;

            this.VisibleChanged += ETFMtLayerOrdersVw_VisibleChanged;
            this.Disposed += ETFMtLayerOrdersVw_Disposed;

            // This subscription is made in the constructor, so logout clears the shared collection
            // even if Init is never called.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            ETFMyLayerOrderCollection.Dft.Clear();
        }
        private void ETFMtLayerOrdersVw_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both showing and hiding, so the reload runs on either change
            // once the handle exists.
            if (this.IsHandleCreated && this.vw_data != null)
            {
                ETFMyLayerOrderCollection.Dft.ReLoad();
            }
        }
        private void ETFMtLayerOrdersVw_Disposed(object sender, EventArgs e)
        {
            vw_data.StopTimer();
            ETFMyLayerOrderCollection.Dft.OnMtLayerOrdersUpdated -= Dft_OnMtLayerOrdersUpdated;
        }

        public void Init(AppEtfInstrumentData inst = null)
        {
            this.inst_target = inst;

            BackColor = AppConstantString.AppBackColor;

            // The handler is attached before InitGui, so a raise of OnInitGuiCalled during InitGui
            // reaches it.
            vw_data.OnInitGuiCalled += Vw_data_OnInitGuiCalled;
            vw_data.InitGui(typeof(ETFMtLayerOrderData));
            vw_data.StartTimer();


            // The handler is subscribed before start and ReLoad, so updates raised by either call
            // reach the grid.
            ETFMyLayerOrderCollection.Dft.OnMtLayerOrdersUpdated += Dft_OnMtLayerOrdersUpdated;
            ETFMyLayerOrderCollection.Dft.start();
            ETFMyLayerOrderCollection.Dft.ReLoad();
        }



        void Dft_OnMtLayerOrdersUpdated(object sender, EventArgs e)
        {
            // The whole data source is replaced on each update, with the orders filtered by the
            // instrument given to Init.
            vw_data.UpdateDataSourceImmediately(ETFMyLayerOrderCollection.Dft.GetMtLayerOrders(this.inst_target), -1, -1);
        }

        void Vw_data_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            hnd_mtLayerGui(e);
        }

        void hnd_mtLayerGui(MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Each tuple pairs the bound property name (FieldName) with the header caption shown
            // for it.
            var colsDescs1 = new Tuple<string, string>[]
              {                    
                    Tuple.Create("ShareholderID", "股东账户"),
                    Tuple.Create("ETFCodeID", "代码"),
                    Tuple.Create("ETFName", "名称"),
                    Tuple.Create("ActionTx", "方向"),
                    Tuple.Create("OrderTime", "下单时间"),
                    Tuple.Create("Process", "完成度")
              };
            // Existing columns are cleared first, so running this again does not duplicate them.
            e.gridView1.Columns.Clear();
            cols_mtLayer = new DevExpress.XtraGrid.Columns.GridColumn[colsDescs1.Length];
            for (int i = 0; i < colsDescs1.Length; i++)
            {
                cols_mtLayer[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                e.gridView1.Columns.Add(cols_mtLayer[i]);
                cols_mtLayer[i].Visible = true;
                cols_mtLayer[i].OptionsColumn.AllowEdit = false;
                cols_mtLayer[i].FieldName = colsDescs1[i].Item1;
                cols_mtLayer[i].Caption = colsDescs1[i].Item2;
                cols_mtLayer[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                cols_mtLayer[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            }

            e.gridView2.ViewCaption = "子单";

            // Links gridView2 as the child level through the "Orders" relation, so each parent row
            // expands to its child orders.
            var levelInfo2 = new DevExpress.XtraGrid.GridLevelNode();
            levelInfo2.LevelTemplate = e.gridView2;
            levelInfo2.RelationName = "Orders";
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { levelInfo2 });

            // Field names must match row property names exactly, or the column stays empty.
            var colsDescs2 = new Tuple<string, string>[]
              {                    
                    Tuple.Create("SecurityID", "代码"),
                    Tuple.Create("SecurityName", "名称"),
                    Tuple.Create("DirectionStr", "买卖"),
                    Tuple.Create("VolumeTotalOriginal", "委托数量"),
                    Tuple.Create("Pirce", "委托价"),
                    Tuple.Create("VolumeTraded", "已成交数量"),
                    Tuple.Create("VolumeTotal", "未成交数量"),
                    Tuple.Create("InsertTime", "委托时间"),
                    Tuple.Create("OrderStatusStr", "当前状态"),
                    Tuple.Create("StatusMsg", "消息")
              };
            e.gridView2.Columns.Clear();
            GridColumn[] cols = new DevExpress.XtraGrid.Columns.GridColumn[colsDescs2.Length];
            for (int i = 0; i < colsDescs2.Length; i++)
            {
                cols[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                e.gridView2.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = colsDescs2[i].Item1;
                cols[i].Caption = colsDescs2[i].Item2;
                // Child columns are right-aligned, unlike the centered parent columns.
                cols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                cols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

            }
        }

        bool IsOrder = true;
    }
}
