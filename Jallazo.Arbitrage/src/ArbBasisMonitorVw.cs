/*
 * User control that shows one arbitrage pair in a read-only DevExpress grid. Callers construct it,
 * call InitGui to build the binding source and columns, then call BindCoupleAndStartCalc. That
 * method binds the pair and starts a three-second WinForms timer whose ticks call calcBasis. Grid
 * refreshes are marshalled onto the UI thread when requested from another thread.
 */
using System;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Framework;




namespace Jallazo.Arbitrage
{
    /// <summary>
    ///  基差监控View
    /// </summary>
    public partial class ArbBasisMonitorVw : DevExpress.XtraEditors.XtraUserControl
    {
        #region 变量
        //套利对
        ArbCoupleData arb_couple = null;

        //期货乘数数
        System.Collections.Generic.Dictionary<string,int> fut_mtps = null;

        //基差grid datasource
        BindingSource bs_basis = null;

        //基差表格column
        DevExpress.XtraGrid.Columns.GridColumn[] ary_gcol_basis;

        //基差计算定时器
        System.Windows.Forms.Timer calc_basis=null;
        #endregion//变量



        #region 管理类
        /// <summary>
        /// ctor
        /// </summary>
        public ArbBasisMonitorVw()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  初始化gui类
        /// </summary>
        public void InitGui()
        {
            //背景色
            this.Appearance.BackColor = AppConstantString.AppGridBackColor;
            
            //初始化基差表格
            initGridBasis();
        }

        /// <summary>
        /// 绑定套利对并开始计算
        /// </summary>
        /// <param name="data"></param>
        public void BindCoupleAndStartCalc(ArbCoupleData data)
        {
            // InitGui must run first, because bs_basis stays null until initGridBasis creates it
            // and refreshBasisGrid dereferences it.
            this.arb_couple = data;
            refreshBasisGrid();
            // A WinForms timer raises Tick on the UI thread, so calcBasis runs there every 3000 ms
            // once the timer is enabled.
            this.calc_basis = new System.Windows.Forms.Timer();
            this.calc_basis.Tick += Calc_basis_Tick;
            this.calc_basis.Interval = 3000;
            this.calc_basis.Enabled = true;
        }

        /// <summary>
        /// timer 触发calc
        /// </summary>
        private void Calc_basis_Tick(object sender, EventArgs e)
        {
            calcBasis();
        }
        #endregion//管理类


        #region gui
        /// <summary>
        ///  初始化基差表格
        /// </summary>
        private void initGridBasis()
        {
            //gridview通用初始化
            XtraGridHelper.InitAppGridViewGUI(this.gv_basis);

            bs_basis = new BindingSource();
            // Binding to the type gives the source the ArbCoupleData schema before any object
            // exists, so the field names below resolve.
            bs_basis.DataSource = typeof(ArbCoupleData);
            this.grid_basis.DataSource = this.bs_basis;

            // Item1 must match a property name on ArbCoupleData because it becomes the column's
            // FieldName, and Item2 is the header caption.
            Tuple<string, string>[] ary_basis_colinfo = new Tuple<string, string>[]
                {
                    Tuple.Create("CoupleName", "套利对"),
                    Tuple.Create("BasisTx", "基差"),
                    Tuple.Create("Leg1EstMoneyTx", "左腿预估金"),
                    Tuple.Create("Leg2EstMoneyTx", "右腿预估金")
                };
            // Clearing first leaves exactly these four columns, whatever the view held before.
            this.gv_basis.Columns.Clear();
            this.ary_gcol_basis = new DevExpress.XtraGrid.Columns.GridColumn[ary_basis_colinfo.Length];
            for (int i = 0; i < ary_basis_colinfo.Length; i++)
            {
                ary_gcol_basis[i] = new DevExpress.XtraGrid.Columns.GridColumn();

                //添加属性
                this.gv_basis.Columns.Add(ary_gcol_basis[i]);
                ary_gcol_basis[i].Visible = true;
                ary_gcol_basis[i].OptionsColumn.AllowEdit = false;
                ary_gcol_basis[i].MinWidth = 150;
                ary_gcol_basis[i].FieldName = ary_basis_colinfo[i].Item1;
                ary_gcol_basis[i].Caption = ary_basis_colinfo[i].Item2;
                ary_gcol_basis[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                ary_gcol_basis[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            // With auto width off, each column keeps its 150-pixel minimum (600 in all) instead of
            // being stretched or squeezed to fit the view.
            this.gv_basis.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// 计算基差
        /// </summary>
        private void calcBasis()
        {
        }

        /// <summary>
        ///  刷新表格
        /// </summary>
        private void refreshBasisGrid()
        {
            System.Windows.Forms.MethodInvoker del = new MethodInvoker(() =>
            {
                //【1】刷新datasource
                this.bs_basis.DataSource = this.arb_couple;

                //【2】刷新表格
                this.gv_basis.RefreshData();
            });

            // BeginInvoke only posts the delegate, so a caller on another thread returns before
            // the grid actually refreshes.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(del);
            }
            else
            {
                del();
            }
        }
        #endregion//gui
    }
}
