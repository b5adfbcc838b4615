/*
 * Shows a two-level grid of ETF layer orders: parent rows per layer order, with their child orders
 * nested under each row. The shared order collection feeds the grid. Init builds the grid, starts
 * the grid's refresh timer, subscribes to the collection's update event and asks it to start and
 * reload. Each update replaces the data source with the orders filtered by the instrument given to
 * Init and the node set through SetNodeID. Disposing the control stops the timer and removes the
 * update subscription.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public class ETFMtLayerOrdersVw : UserControl
    {
        /// <summary>
        /// Parent-level columns, built in hnd_mtLayerGui; index 0 is the node column, which
        /// SetNodeColumnVisible relies on.
        /// </summary>
        GridColumn[] cols_mtLayer;
        /// <summary>
        /// Child-level columns; index 0 is again the node column, so both arrays can be toggled
        /// together.
        /// </summary>
        GridColumn[] condOrderColumns2;

        /// <summary>
        /// Instrument filter passed to GetMtLayerOrders on every refresh; stays null when Init is
        /// called without an argument.
        /// </summary>
        Jallazo.Common.MetaData.AppEtfInstrumentData inst_target = null;

        private bool IsOrder = true;

        /// <summary>
        /// InitializeComponent runs first so vw_data exists before any handler that uses it can
        /// fire.
        /// </summary>
        public ETFMtLayerOrdersVw(bool isOrder = true)
        {
            InitializeComponent();
            IsOrder = isOrder;

            VisibleChanged += ETFMtLayerOrdersVw_VisibleChanged;
            Disposed += ETFMtLayerOrdersVw_Disposed;
            Jallazo.Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logout empties the shared collection for every view, not just this control.
            Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.Clear();
        }

        void ETFMtLayerOrdersVw_VisibleChanged(object sender, EventArgs e)
        {
            // Reloads only once a window handle exists, so a visibility change during construction
            // triggers no load.
            if (this.IsHandleCreated && vw_data != null)
            {
                Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.ReLoad();
            }
        }

        void ETFMtLayerOrdersVw_Disposed(object sender, EventArgs e)
        {
            vw_data.StopTimer();  //项目销毁时自动停止刷新定时器
            // Removing this handler stops the shared collection from keeping a reference to a
            // disposed control and refreshing it.
            Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.OnMtLayerOrdersUpdated -= Dft_OnMtLayerOrdersUpdated;
        }

        public void Init(AppEtfInstrumentData inst=null)
        {
            inst_target = inst;
            BackColor = AppConstantString.AppBackColor;

            // Subscribing before InitGui matters: InitGui raises this event, and the column setup
            // happens only in its handler.
            vw_data.OnInitGuiCalled += Vw_data_OnInitGuiCalled;
            vw_data.InitGui(typeof(ETFMtLayerOrderData));
            vw_data.StartTimer();
            // The update handler is attached before start and ReLoad so the first load already
            // reaches the grid.
            Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.OnMtLayerOrdersUpdated += Dft_OnMtLayerOrdersUpdated;
            Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.start();
            Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.ReLoad();
        }


        void Dft_OnMtLayerOrdersUpdated(object sender, EventArgs e)
        {
            // Rebuilds the data source from the current instrument and node filters, so each
            // update reflects the latest SetNodeID call.
            vw_data.UpdateDataSourceImmediately(Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.GetMtLayerOrders(inst_target,serverId), -1, -1);
        }

        /// <summary>
        /// Node filter; null until SetNodeID is called.
        /// </summary>
        string serverId=null;

        private void Vw_data_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            hnd_mtLayerGui(e);
        }

        /// <summary>
        /// Defines columns for both levels and links the child view under the parent rows.
        /// </summary>
        private void hnd_mtLayerGui(MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            Tuple<string, string>[] cols =
             new[]{
                   Tuple.Create("NodeID","节点号"),
                   Tuple.Create("ShareholderID","股东账户"),
                   Tuple.Create("ETFCodeID","代码"),
                   Tuple.Create("ETFName","名称"),
                   Tuple.Create("ActionTx","方向"),
                   Tuple.Create("OrderTime","下单时间"),
                   Tuple.Create("Process","完成度"),

             };


            e.gridView1.Columns.Clear();
            this.cols_mtLayer = new GridColumn[cols.Length];
            for (int i = 0; i < cols.Length; i++)
            {
                cols_mtLayer[i] = new GridColumn();
                e.gridView1.Columns.Add(cols_mtLayer[i]);


                cols_mtLayer[i].Visible = true;
                cols_mtLayer[i].OptionsColumn.AllowEdit = false;
                cols_mtLayer[i].FieldName = cols[i].Item1;
                cols_mtLayer[i].Caption = cols[i].Item2;
                cols_mtLayer[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                cols_mtLayer[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                // The node column is found by its caption, so renaming the caption text also
                // changes this check.
                if (cols_mtLayer[i].Caption == "节点号")
                {
                    if (!Global.IsSTKMultiNode)
                    {
                        cols_mtLayer[i].Visible = false;
                    }
                }

            }


            e.gridView2.ViewCaption = "子单";
            var g3 = new GridLevelNode();
            g3.LevelTemplate = e.gridView2;
            // DevExpress matches this name against the relation in the parent data, so child rows
            // appear only under a relation named "Orders".
            g3.RelationName = "Orders";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { g3 });

            Tuple<string, string>[] cols2 =
                new[]{

                    Tuple.Create("ServerId","节点号"),
                    Tuple.Create("SecurityID","代码"),
                    Tuple.Create("SecurityName","名称"),
                    Tuple.Create("DirectionStr","买卖")

                    ,Tuple.Create("VolumeTotalOriginal", "委托数量"),
                        Tuple.Create("Pirce","委托价"),
                        Tuple.Create("VolumeTraded","已成交数量"),
                        Tuple.Create("VolumeTotal","未成交数量"),
                        Tuple.Create("InsertTime","委托时间"),
                                            Tuple.Create("OrderStatusStr","当前状态"),
                        Tuple.Create("StatusMsg","消息"),

                };

            e.gridView2.Columns.Clear();
            this.condOrderColumns2 = new GridColumn[cols2.Length];
            for (int i = 0; i < cols2.Length; i++)
            {
                condOrderColumns2[i] = new GridColumn();
                e.gridView2.Columns.Add(condOrderColumns2[i]);


                condOrderColumns2[i].Visible = true;
                condOrderColumns2[i].OptionsColumn.AllowEdit = false;
                condOrderColumns2[i].FieldName = cols2[i].Item1;
                condOrderColumns2[i].Caption = cols2[i].Item2;
                // Child columns are left-aligned, while parent columns are centered.
                condOrderColumns2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                condOrderColumns2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

                if (condOrderColumns2[i].Caption == "节点号")
                {
                    if (!Global.IsSTKMultiNode)
                    {
                        condOrderColumns2[i].Visible = false;
                    }
                }

            }
        }

        internal void SetNodeColumnVisible(bool visible)
        {
            // Both arrays stay null until the grid GUI is built, so calling this earlier changes
            // nothing.
            if (visible)
            {
                if (cols_mtLayer != null)
                {
                    cols_mtLayer[0].Visible = true;
                    // Setting VisibleIndex to 0 puts the restored node column back in first
                    // position instead of appending it at the end.
                    cols_mtLayer[0].VisibleIndex = 0;
                }

                if (condOrderColumns2 != null)
                {
                    condOrderColumns2[0].Visible = true;
                    condOrderColumns2[0].VisibleIndex = 0;
                }

            }
            else
            {
                if (cols_mtLayer != null)
                {
                    cols_mtLayer[0].Visible = false;
                }

                if (condOrderColumns2 != null)
                {
                    condOrderColumns2[0].Visible = false;
                }
            }
        }

        public void SetNodeID(string currentNodeID)
        {

            // The node is stored, not only used once, so later collection updates keep this
            // filter. For example, "2" keeps showing node 2 until another call.
            serverId = currentNodeID;
            vw_data.UpdateDataSourceImmediately(Jallazo.BizAdapter.ETFMyLayerOrderCollection.Dft.GetMtLayerOrders(inst_target, serverId), -1, -1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a borderless layout control fills the control and holds vw_data as its
        /// only item.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.vw_data = new Jallazo.SharedControls.MultiLevelGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.vw_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(905, 557);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(905, 557);
            this.Root.TextVisible = false;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            // 
            // vw_data
            // 
            this.vw_data.Font = new System.Drawing.Font("Tahoma", 9F);
            this.vw_data.Location = new System.Drawing.Point(12, 12);
            this.vw_data.Name = "vw_data";
            this.vw_data.Size = new System.Drawing.Size(881, 533);
            this.vw_data.TabIndex = 0;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vw_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(885, 537);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ETFMtLayerOrdersVw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ETFMtLayerOrdersVw";
            this.Size = new System.Drawing.Size(905, 557);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Never assigned here, so Dispose skips it and only calls the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        MultiLevelGridControl vw_data;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
