/*
 * Shows the orders of one position-management parent in a read-only grid. Init must be called
 * before any data shows. It binds a BindingSource typed to AppSkPosManData, builds one read-only,
 * left-aligned column for each field and caption pair, and then loads
 * parentData.GetPosManOrders(). Calling Init again replaces the source and the columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common;
using Jallazo.Common.Utility;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 组合管理-组合订单详情
    /// </summary>
    public partial class SkPosManOrderDetailView : UserControl
    {
        /// <summary>
        /// Created in Init rather than the constructor, so it is null until Init runs.
        /// </summary>
        private BindingSource bsPosManOrderDtl;

        /// <summary>
        /// One column for each pair in Init's list, in the same order.
        /// </summary>
        private GridColumn[] posManOrderDtlCols;

        public SkPosManOrderDetailView()
        {
            InitializeComponent();
        }

        public void Init(AppSkPosManParentData parentData)
        {
            this.bsPosManOrderDtl = new BindingSource();
            // Typing the source with the row class first lets the grid bind fields before the list
            // is set at the end.
            this.bsPosManOrderDtl.DataSource = typeof(AppSkPosManData);
            this.gridPMOrderDetail.DataSource = this.bsPosManOrderDtl;
            this.gridViewPMOrderDetail.Columns.Clear();
            // Each pair is a property of AppSkPosManData and its header text; their order here is
            // the column order.
            var cols = new[]
            {
                Tuple.Create<string, string>("ParentName", "篮子名称"),
                Tuple.Create<string, string>("InvestorID", "客户号"),
                Tuple.Create<string, string>("ShareholderID", "股东代码"),
                Tuple.Create<string, string>("SecurityID", "代码"),
                Tuple.Create<string, string>("SecurityName", "名称"),
                Tuple.Create<string, string>("ExchangeID", "市场"),
                Tuple.Create<string, string>("Direction", "方向"),

                Tuple.Create<string, string>("Volume", "目标数量"),
                Tuple.Create<string, string>("PriceType", "价格类型"),
                Tuple.Create<string, string>("PriceStr", "指定价格"),
                Tuple.Create<string, string>("SmallType", "碎单处理"),
                Tuple.Create<string, string>("FirstRounTradeVol", "第一轮成交"),
                Tuple.Create<string, string>("ThirdRoundTradeVol", "第三轮成交"),
                Tuple.Create<string, string>("TotalTradeVol", "总成交数量"),

                Tuple.Create<string, string>("PosManOrderFillStatus", "完成信息"),
            };
            posManOrderDtlCols = new GridColumn[cols.Length];
            for (var i = 0; i < cols.Length; i++)
            {
                this.posManOrderDtlCols[i] = new GridColumn();
                this.gridViewPMOrderDetail.Columns.Add(this.posManOrderDtlCols[i]);
                this.posManOrderDtlCols[i].Visible = true;
                this.posManOrderDtlCols[i].OptionsColumn.AllowEdit = false;
                // Item1 is the bound field and Item2 is the header.
                this.posManOrderDtlCols[i].FieldName = cols[i].Item1;
                this.posManOrderDtlCols[i].Caption = cols[i].Item2;
                this.posManOrderDtlCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
                this.posManOrderDtlCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            }

            this.BackColor = System.Drawing.Color.Transparent;
            // parentData must not be null; the returned list replaces the typed placeholder and
            // fills the grid.
            this.bsPosManOrderDtl.DataSource = parentData.GetPosManOrders();
        }
    }
}
