/*
 * Builds the reference tables that a DevExpress user control shows for the spreadsheet import
 * formats of several order strategies. Each of the five Init methods fills two string-only
 * DataTables whose columns are all read-only. The first is a four-column description table
 * (header, required flag, explanation, sample values) bound to gc_Cell. The second is a
 * sample-data table, with one column per import header and example rows, bound to gc_Data and
 * followed by gv_Data.PopulateColumns. The assetType field picks which columns and rows are built,
 * and each call replaces both grids' data sources, so the method that ran last decides what is
 * shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using System.Data;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 数据格式
    /// </summary>
    public partial class DataFormatView : XtraUserControl
    {
        /// <summary>
        /// 止损单
        /// </summary>
        private void InitZSDData()
        {
            //基础信息
            var zsdCell = new DataTable();
            // Every method in this class builds the same four description columns, and each
            // Rows.Add below passes its values in this order: header name, required flag,
            // explanation, sample values.
            zsdCell.Columns.Add("表头列", typeof(string));
            // ReadOnly only blocks changes to rows already in the table. Rows.Add can still supply
            // their values, so setting ReadOnly before the rows are added does not stop the table
            // from being filled.
            zsdCell.Columns["表头列"].ReadOnly = true;
            zsdCell.Columns.Add("是否必填", typeof(string));
            zsdCell.Columns["是否必填"].ReadOnly = true;
            zsdCell.Columns.Add("字段说明", typeof(string));
            zsdCell.Columns["字段说明"].ReadOnly = true;
            zsdCell.Columns.Add("取值", typeof(string));
            zsdCell.Columns["取值"].ReadOnly = true;
            //通用表头
            InitIllustrateData(zsdCell);
            // These rows are added after InitIllustrateData has been handed the table, so they
            // follow any rows that call appends.
            zsdCell.Rows.Add("策略类型", "必填", "固定值(止损单)", "止损单");
            // FutureAccount gets futures fields. The else branch covers StockAccount, PointCredit
            // and any other value alike.
            if (assetType == AppAssetType.FutureAccount)
            {
                zsdCell.Rows.Add("持仓期货代码", "必填", "持仓期货代码", "ag2206");
                zsdCell.Rows.Add("持仓多空", "必填", "持仓多空方向", "多仓|空仓");
                // The trigger comparison depends on the position side: a long position stops on a
                // price at or below the level, and a short position stops at or above it.
                zsdCell.Rows.Add("触发条件", "必填", "填写对应的价格触发条件", "多仓：最新价<=4700|空仓：最新价>=4730");
                zsdCell.Rows.Add("价格类型", "必填", "委托价格类型", "限价|市价");
                // The field is marked optional but is needed for limit orders. The futures sample
                // rows leave it as an empty string for market orders.
                zsdCell.Rows.Add("委托价格", "选填", "价格类型为限价时必填", "委托价格");
                zsdCell.Rows.Add("委托数量", "必填", "委托数量", "10|20|...");
            }
            else
            {
                // Codes carry an exchange suffix after the dot, as in the SH, SZ and BJ samples.
                zsdCell.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
                zsdCell.Rows.Add("触发条件", "必填", "填写对应的价格触发条件", "价格触发：最新价<=9|最新价<=3%|最新价<=摊薄成本价*97%");
                zsdCell.Rows.Add("委托数量", "必填", "委托数量", "10000|50000|...");
                zsdCell.Rows.Add("条件单类型", "选填", "条件单的类型", "快速柜台|极星后台|极星快速后台，默认极星后台");
                zsdCell.Rows.Add("委托报价", "选填", "默认为最优五档成交转撤销", "最优五档成交转撤销|最优五档成交转限价|自定义价格|卖一价|最新价|买一价|涨停价|跌停价");
                zsdCell.Rows.Add("价格/保护价", "选填", "价格类型=自定义价格时必填", "委托价格，支持浮动");
                zsdCell.Rows.Add("价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1");
                zsdCell.Rows.Add("生效时间", "选填", "仅极星后台|极星快速后台支持，默认为09:30:03-14:56:57", "09:40:00-14:40:00");
                zsdCell.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888");
                zsdCell.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678");
            }
            // This assignment replaces whatever another Init method bound to gc_Cell earlier.
            gc_Cell.DataSource = zsdCell;


            //数据格式
            var zsd = new DataTable();
            // 策略类型 is the first column in every branch, so every sample row begins with the
            // strategy name.
            zsd.Columns.Add("策略类型", typeof(string));
            zsd.Columns["策略类型"].ReadOnly = true;
            // Rows.Add fills columns by position. The order in which columns are added here must
            // therefore match the order of values in the sample rows further down.
            if (assetType == AppAssetType.FutureAccount)
            {
                zsd.Columns.Add("持仓期货代码", typeof(string));
                zsd.Columns["持仓期货代码"].ReadOnly = true;
                zsd.Columns.Add("持仓多空", typeof(string));
                zsd.Columns["持仓多空"].ReadOnly = true;
                zsd.Columns.Add("触发条件", typeof(string));
                zsd.Columns["触发条件"].ReadOnly = true;
                zsd.Columns.Add("价格类型", typeof(string));
                zsd.Columns["价格类型"].ReadOnly = true;
                zsd.Columns.Add("委托价格", typeof(string));
                zsd.Columns["委托价格"].ReadOnly = true;
                zsd.Columns.Add("委托数量", typeof(string));
                zsd.Columns["委托数量"].ReadOnly = true;
            }
            else
            {
                // A non-futures table starts with these four columns. The stock-only block below
                // appends its columns after them.
                zsd.Columns.Add("股票代码", typeof(string));
                zsd.Columns["股票代码"].ReadOnly = true;
                zsd.Columns.Add("触发条件", typeof(string));
                zsd.Columns["触发条件"].ReadOnly = true;
                zsd.Columns.Add("委托数量", typeof(string));
                zsd.Columns["委托数量"].ReadOnly = true;
            }
            //股票独有
            if (assetType == AppAssetType.StockAccount || assetType == AppAssetType.PointCredit)
            {
                // For StockAccount and PointCredit these seven columns make eleven in total. A
                // futures table stays at seven.
                zsd.Columns.Add("条件单类型", typeof(string));
                zsd.Columns["条件单类型"].ReadOnly = true;
                zsd.Columns.Add("委托报价", typeof(string));
                zsd.Columns["委托报价"].ReadOnly = true;
                zsd.Columns.Add("价格/保护价", typeof(string));
                zsd.Columns["价格/保护价"].ReadOnly = true;
                zsd.Columns.Add("价格浮动tick数", typeof(string));
                zsd.Columns["价格浮动tick数"].ReadOnly = true;
                zsd.Columns.Add("生效时间", typeof(string));
                zsd.Columns["生效时间"].ReadOnly = true;
                zsd.Columns.Add("客户号", typeof(string));
                zsd.Columns["客户号"].ReadOnly = true;
                zsd.Columns.Add("股东代码", typeof(string));
                zsd.Columns["股东代码"].ReadOnly = true;

                // Only five values are given, so the remaining six columns stay DBNull. Rows.Add
                // throws ArgumentException if it is given more values than the table has columns.
                zsd.Rows.Add("止损单", "600000.SH", "最新价<=9", "1000", "极星后台");
                zsd.Rows.Add("止损单", "600000.SH", "最新价<=9", "1000", "极星后台", "自定义价格", "8.8");
                zsd.Rows.Add("止损单", "600000.SH", "最新价<=3%", "1000", "极星后台");
                // Traced by position: the sixth value sets 委托报价 to 最新价, the seventh sets 价格/保护价 to
                // 0, and the eighth sets 价格浮动tick数 to 1.
                zsd.Rows.Add("止损单", "600000.SH", "最新价<=3%", "1000", "极星后台", "最新价", "0", "1");
                // Eleven values fill every stock column, down to 客户号 and 股东代码.
                zsd.Rows.Add("止损单", "600000.SH", "最新价<=摊薄成本价*97%", "1000", "极星后台", "卖一价", "0", "-1", "09:40:00-14:40:00", "300000088888", "A123456789");
            }
            else
            {
                // Seven values fill exactly the seven futures columns. In the market-price rows
                // the price is an empty string, not DBNull.
                zsd.Rows.Add("止损单", "ag2206", "多仓", "卖一价<=4700", "限价", "4700", "10");
                zsd.Rows.Add("止损单", "ag2206", "多仓", "最新价<=4700", "市价", "", "10");
                zsd.Rows.Add("止损单", "ag2206", "空仓", "买一价>=4730", "限价", "4730", "10");
                zsd.Rows.Add("止损单", "ag2206", "空仓", "最新价>=4730", "市价", "", "10");
            }
            // The bound table replaces the previous sample table on gc_Data.
            gc_Data.DataSource = zsd;
            // The column set differs between asset types and between methods. Regenerating the
            // grid columns from the new table keeps the view in step with it.
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// 定时委托
        /// </summary>
        private void InitYMDData()
        {
            //基础信息
            var ydmCell = new DataTable();
            ydmCell.Columns.Add("表头列", typeof(string));
            ydmCell.Columns["表头列"].ReadOnly = true;
            ydmCell.Columns.Add("是否必填", typeof(string));
            ydmCell.Columns["是否必填"].ReadOnly = true;
            ydmCell.Columns.Add("字段说明", typeof(string));
            ydmCell.Columns["字段说明"].ReadOnly = true;
            ydmCell.Columns.Add("取值", typeof(string));
            ydmCell.Columns["取值"].ReadOnly = true;
            //通用表头
            InitIllustrateData(ydmCell);
            ydmCell.Rows.Add("策略类型", "必填", "固定值(定时委托)", "定时委托");
            ydmCell.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            ydmCell.Rows.Add("触发条件", "必填", "填写对应的时间触发条件", "时间触发：10:20:00");
            ydmCell.Rows.Add("委托报价", "必填", "价格类型", "本方最优|对手方最优|最优五档成交转撤销|最优五档成交转限价|立即成交转撤销|全额成交转撤销|自定义价格|卖一价|最新价|买一价|涨停价|跌停价");
            ydmCell.Rows.Add("价格/保护价", "选填", "价格类型=限价时，需要指定", "10|0");
            ydmCell.Rows.Add("委托数量", "必填", "委托数量", "10000|50000|...");
            ydmCell.Rows.Add("委托方向", "必填", "委托的买卖方向", "买入|卖出");
            // Only StockAccount gets this row. Unlike the stop-loss method, PointCredit is left
            // out here.
            if (assetType == AppAssetType.StockAccount)
            {
                ydmCell.Rows.Add("条件单类型", "选填", "预埋的区域", "快速柜台|极星后台|极星快速后台，默认快速柜台");
            }
            // This row is added for every asset type, after 条件单类型 when that row exists.
            ydmCell.Rows.Add("价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1");
            gc_Cell.DataSource = ydmCell;


            //数据格式
            var ydm = new DataTable();
            ydm.Columns.Add("策略类型", typeof(string));
            ydm.Columns["策略类型"].ReadOnly = true;
            ydm.Columns.Add("股票代码", typeof(string));
            ydm.Columns["股票代码"].ReadOnly = true;
            ydm.Columns.Add("触发条件", typeof(string));
            ydm.Columns["触发条件"].ReadOnly = true;
            ydm.Columns.Add("委托报价", typeof(string));
            ydm.Columns["委托报价"].ReadOnly = true;
            ydm.Columns.Add("价格/保护价", typeof(string));
            ydm.Columns["价格/保护价"].ReadOnly = true;
            ydm.Columns.Add("委托数量", typeof(string));
            ydm.Columns["委托数量"].ReadOnly = true;
            ydm.Columns.Add("委托方向", typeof(string));
            ydm.Columns["委托方向"].ReadOnly = true;
            //股票独有
            if (assetType == AppAssetType.StockAccount)
            {
                // For StockAccount, 条件单类型 comes before 价格浮动tick数, so the tick count is the ninth
                // column and not the eighth.
                ydm.Columns.Add("条件单类型", typeof(string));
                ydm.Columns["条件单类型"].ReadOnly = true;
                ydm.Columns.Add("价格浮动tick数", typeof(string));
                ydm.Columns["价格浮动tick数"].ReadOnly = true;

                ydm.Rows.Add("定时委托", "600000.SH", "10:20:00", "自定义价格", "9", "1000", "买入", "快速柜台");
                ydm.Rows.Add("定时委托", "600000.SH", "10:30:00", "最优五档成交转撤销", "0", "1000", "卖出", "快速柜台");
                // Nine values: the order type is 快速柜台 and the trailing 1 lands in 价格浮动tick数.
                ydm.Rows.Add("定时委托", "600000.SH", "10:30:00", "卖一价", "0", "1000", "买入", "快速柜台", "1");
            }
            else
            {
                // Every asset type other than StockAccount, including PointCredit and
                // FutureAccount, gets the tick column right after 委托方向, as the eighth column.
                ydm.Columns.Add("价格浮动tick数", typeof(string));
                ydm.Columns["价格浮动tick数"].ReadOnly = true;

                ydm.Rows.Add("定时委托", "600000.SH", "10:20:00", "自定义价格", "9", "1000", "买入");
                ydm.Rows.Add("定时委托", "600000.SH", "10:30:00", "最优五档成交转撤销", "0", "1000", "卖出");
                // Eight values, so the trailing 1 lands in 价格浮动tick数 because no 条件单类型 column
                // exists here.
                ydm.Rows.Add("定时委托", "600000.SH", "10:30:00", "卖一价", "0", "1000", "买入", "1");
            }
            gc_Data.DataSource = ydm;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// 价格条件单
        /// </summary>
        private void InitGJTJDData()
        {
            //基础信息
            var jgCell = new DataTable();
            jgCell.Columns.Add("表头列", typeof(string));
            jgCell.Columns["表头列"].ReadOnly = true;
            jgCell.Columns.Add("是否必填", typeof(string));
            jgCell.Columns["是否必填"].ReadOnly = true;
            jgCell.Columns.Add("字段说明", typeof(string));
            jgCell.Columns["字段说明"].ReadOnly = true;
            jgCell.Columns.Add("取值", typeof(string));
            jgCell.Columns["取值"].ReadOnly = true;

            //通用表头
            InitIllustrateData(jgCell);
            // The strategy-type row is added in both branches, so it always comes first among
            // these rows.
            if (assetType == AppAssetType.FutureAccount)
            {
                jgCell.Rows.Add("策略类型", "必填", "固定值(价格条件单)", "价格条件单");
                jgCell.Rows.Add("期货代码", "必填", "期货代码", "ag2206");
                jgCell.Rows.Add("价格条件类型", "必填", "触发的价格条件类型", "上穿买卖|下破买卖");
                jgCell.Rows.Add("触发时价格", "必填", "触发时价格或者涨幅", "4700|1%");
                jgCell.Rows.Add("价格类型", "必填", "委托价格类型", "限价|市价");
                jgCell.Rows.Add("委托价格", "选填", "价格类型为限价时必填", "委托价格");
                jgCell.Rows.Add("委托数量", "必填", "委托数量", "10|20|...");
                jgCell.Rows.Add("买卖", "必填", "委托的买卖方向", "买入|卖出");
                jgCell.Rows.Add("开平", "必填", "委托的开平方向", "开仓|平仓|平今");
            }
            else
            {
                jgCell.Rows.Add("策略类型", "必填", "固定值(价格条件单)", "价格条件单");
                jgCell.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
                jgCell.Rows.Add("价格条件类型", "必填", "触发的价格条件类型", "上穿|下破|反弹|回落|冲高回落|止跌回升");
                jgCell.Rows.Add("触发时价格", "必填", "触发时价格或者涨幅(若为反弹|回落|冲高回落|止跌回升为主触发条件)", "9|1%");
                jgCell.Rows.Add("委托数量", "必填", "委托数量", "10000|50000|...");
                // For PointCredit the sample list becomes "买入|卖出|融资买入". Other non-futures types
                // keep the two plain directions.
                var weituoFangxinNote = "买入|卖出";
                if (assetType == AppAssetType.PointCredit) weituoFangxinNote += "|融资买入";
                jgCell.Rows.Add("委托方向", "必填", "委托的买卖方向", weituoFangxinNote);
                // The meaning of the secondary value depends on the condition type: a price or
                // change for 反弹 and 回落, and a tick count for 冲高回落 and 止跌回升.
                jgCell.Rows.Add("辅触发条件", "选填", "若为反弹|回落，填写辅触发价格或涨幅；若为冲高回落|止跌回升，填写指定Tick", "9");
                // The sample text records which order types cannot be used with which condition
                // types.
                jgCell.Rows.Add("条件单类型", "选填", "条件单的类型", "快速柜台|极星后台|极星快速后台，默认极星后台(快速柜台不支持冲高回落、止跌回升，两融快速柜台不支持反弹、回落、冲高回落、止跌回升)");
                jgCell.Rows.Add("委托报价", "选填", "默认为最优五档成交转撤销", "最优五档成交转撤销|最优五档成交转限价|自定义价格|卖一价|最新价|买一价|涨停价|跌停价");
                jgCell.Rows.Add("价格/保护价", "选填", "价格类型为限价时必填", "委托价格，支持浮动");
                jgCell.Rows.Add("价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1");
                jgCell.Rows.Add("生效时间", "选填", "仅极星后台|极星快速后台支持，默认为09:30:03-14:56:57", "09:40:00-14:40:00");
                jgCell.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888");
                jgCell.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678");
            }
            gc_Cell.DataSource = jgCell;

            //数据格式
            var jgtj = new DataTable();
            jgtj.Columns.Add("策略类型", typeof(string));
            jgtj.Columns["策略类型"].ReadOnly = true;
            // The futures branch ends with separate 买卖 and 开平 columns. The stock branch instead
            // has 委托方向 and 辅触发价格.
            if (assetType == AppAssetType.FutureAccount)
            {
                jgtj.Columns.Add("期货代码", typeof(string));
                jgtj.Columns["期货代码"].ReadOnly = true;
                jgtj.Columns.Add("价格条件类型", typeof(string));
                jgtj.Columns["价格条件类型"].ReadOnly = true;
                jgtj.Columns.Add("触发时价格", typeof(string));
                jgtj.Columns["触发时价格"].ReadOnly = true;
                jgtj.Columns.Add("价格类型", typeof(string));
                jgtj.Columns["价格类型"].ReadOnly = true;
                jgtj.Columns.Add("委托价格", typeof(string));
                jgtj.Columns["委托价格"].ReadOnly = true;
                jgtj.Columns.Add("委托数量", typeof(string));
                jgtj.Columns["委托数量"].ReadOnly = true;
                jgtj.Columns.Add("买卖", typeof(string));
                jgtj.Columns["买卖"].ReadOnly = true;
                jgtj.Columns.Add("开平", typeof(string));
                jgtj.Columns["开平"].ReadOnly = true;
            }
            else
            {
                jgtj.Columns.Add("股票代码", typeof(string));
                jgtj.Columns["股票代码"].ReadOnly = true;
                jgtj.Columns.Add("价格条件类型", typeof(string));
                jgtj.Columns["价格条件类型"].ReadOnly = true;
                jgtj.Columns.Add("触发时价格", typeof(string));
                jgtj.Columns["触发时价格"].ReadOnly = true;
                jgtj.Columns.Add("委托数量", typeof(string));
                jgtj.Columns["委托数量"].ReadOnly = true;
                jgtj.Columns.Add("委托方向", typeof(string));
                jgtj.Columns["委托方向"].ReadOnly = true;
                // This sixth stock column holds the secondary trigger that the description table
                // explains under its own header text.
                jgtj.Columns.Add("辅触发价格", typeof(string));
                jgtj.Columns["辅触发价格"].ReadOnly = true;
            }
            //股票独有
            if (assetType == AppAssetType.StockAccount || assetType == AppAssetType.PointCredit)
            {
                // Together with the seven columns above, these make fourteen columns for
                // StockAccount and PointCredit.
                jgtj.Columns.Add("条件单类型", typeof(string));
                jgtj.Columns["条件单类型"].ReadOnly = true;
                jgtj.Columns.Add("委托报价", typeof(string));
                jgtj.Columns["委托报价"].ReadOnly = true;
                jgtj.Columns.Add("价格/保护价", typeof(string));
                jgtj.Columns["价格/保护价"].ReadOnly = true;
                jgtj.Columns.Add("价格浮动tick数", typeof(string));
                jgtj.Columns["价格浮动tick数"].ReadOnly = true;
                jgtj.Columns.Add("生效时间", typeof(string));
                jgtj.Columns["生效时间"].ReadOnly = true;
                jgtj.Columns.Add("客户号", typeof(string));
                jgtj.Columns["客户号"].ReadOnly = true;
                jgtj.Columns.Add("股东代码", typeof(string));
                jgtj.Columns["股东代码"].ReadOnly = true;

                // Eight values: the empty string fills 辅触发价格, and 极星后台 lands in 条件单类型.
                jgtj.Rows.Add("价格条件单", "600000.SH", "上穿", "9", "1000", "买入", "", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "上穿", "1%", "1000", "买入", "", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "上穿", "9", "1000", "买入", "", "极星后台", "自定义价格", "9.1");
                // By position, 卖一价 goes to 委托报价, 0 to 价格/保护价 and 1 to 价格浮动tick数.
                jgtj.Rows.Add("价格条件单", "600000.SH", "上穿", "9", "1000", "买入", "", "极星后台", "卖一价", "0", "1");
                jgtj.Rows.Add("价格条件单", "600000.SH", "下破", "9", "1000", "买入", "", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "下破", "2%", "1000", "买入", "", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "下破", "2%", "1000", "买入", "", "极星后台", "自定义价格", "9.1");
                // The sample trigger values pair a change with a bracketed reading of the
                // condition. Here a rebound is armed at 1% and fires at 2%.
                jgtj.Rows.Add("价格条件单", "600000.SH", "反弹", "1%(最新价<=1%)", "1000", "买入", "2%(最新价>=2%)", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "回落", "2%(最新价>=2%)", "1000", "卖出", "1%(最新价<=1%)", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "回落", "2%(最新价>=2%)", "1000", "卖出", "1%(最新价<=1%)", "极星后台", "限价", "8.8");
                jgtj.Rows.Add("价格条件单", "600000.SH", "回落", "2%(最新价>=2%)", "1000", "卖出", "1%(最新价<=1%)", "极星后台", "自定义价格", "8.8");
                jgtj.Rows.Add("价格条件单", "600000.SH", "回落", "2%(最新价>=2%)", "1000", "卖出", "1%(最新价<=1%)", "极星后台", "买一价", "0", "1", "09:40:00-14:40:00");
                // For 冲高回落 the plain numbers follow the description table's rule, so the secondary
                // value is a tick count rather than a price.
                jgtj.Rows.Add("价格条件单", "600000.SH", "冲高回落", "2", "1000", "买入", "5", "极星后台");
                jgtj.Rows.Add("价格条件单", "600000.SH", "止跌回升", "2", "1000", "买入", "2", "极星后台");
                // Fourteen values fill every stock column, including the effective time, the 客户号
                // and the 股东代码.
                jgtj.Rows.Add("价格条件单", "600000.SH", "回落", "2%(最新价>=2%)", "1000", "卖出", "1%(最新价<=1%)", "极星后台", "买一价", "0", "1", "09:40:00-14:40:00", "300000088888", "A123456789");
            }
            else if (assetType == AppAssetType.FutureAccount)
            {
                // Nine values match the nine futures columns. For asset types that are neither
                // stock nor futures, no sample rows are added at all.
                jgtj.Rows.Add("价格条件单", "ag2206", "上穿买卖", "4730", "限价", "4730", "10", "卖出", "开仓");
                jgtj.Rows.Add("价格条件单", "ag2206", "上穿买卖", "3%", "市价", "", "10", "卖出", "平仓");
                jgtj.Rows.Add("价格条件单", "ag2206", "下破买卖", "4700", "限价", "4700", "10", "买入", "开仓");
                jgtj.Rows.Add("价格条件单", "ag2206", "下破买卖", "1%", "市价", "", "10", "买入", "平仓");
            }
            gc_Data.DataSource = jgtj;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// 波段捞金单
        /// </summary>
        private void InitBDLJData()
        {
            //基础信息
            var bdljCell = new DataTable();
            bdljCell.Columns.Add("表头列", typeof(string));
            bdljCell.Columns["表头列"].ReadOnly = true;
            bdljCell.Columns.Add("是否必填", typeof(string));
            bdljCell.Columns["是否必填"].ReadOnly = true;
            bdljCell.Columns.Add("字段说明", typeof(string));
            bdljCell.Columns["字段说明"].ReadOnly = true;
            bdljCell.Columns.Add("取值", typeof(string));
            bdljCell.Columns["取值"].ReadOnly = true;

            //通用表头
            InitIllustrateData(bdljCell);
            // This strategy ignores assetType, so every asset type gets the same rows and columns.
            bdljCell.Rows.Add("策略类型", "必填", "固定值(波段捞金单)", "波段捞金单");
            bdljCell.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            // By the explanation text, a buy fires at a latest price ≤ 9 and a sell at ≥ 9.1, with
            // one quantity used for both legs.
            bdljCell.Rows.Add("买入条件价格", "必填", "最新价<=买入条件价格时买入", "9");
            bdljCell.Rows.Add("卖出条件价格", "必填", "最新价>=卖出条件价格时卖出", "9.1");
            bdljCell.Rows.Add("委托数量", "必填", "委托数量(买入卖出数量相同)", "10000|50000|...");
            bdljCell.Rows.Add("策略", "必填", "波段捞金策略", "先买后卖|先卖后买");
            bdljCell.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888");
            bdljCell.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678");
            gc_Cell.DataSource = bdljCell;


            //数据格式
            var bdlj = new DataTable();
            bdlj.Columns.Add("策略类型", typeof(string));
            bdlj.Columns["策略类型"].ReadOnly = true;
            bdlj.Columns.Add("股票代码", typeof(string));
            bdlj.Columns["股票代码"].ReadOnly = true;
            bdlj.Columns.Add("买入条件价格", typeof(string));
            bdlj.Columns["买入条件价格"].ReadOnly = true;
            bdlj.Columns.Add("卖出条件价格", typeof(string));
            bdlj.Columns["卖出条件价格"].ReadOnly = true;
            bdlj.Columns.Add("委托数量", typeof(string));
            bdlj.Columns["委托数量"].ReadOnly = true;
            bdlj.Columns.Add("策略", typeof(string));
            bdlj.Columns["策略"].ReadOnly = true;
            bdlj.Columns.Add("客户号", typeof(string));
            bdlj.Columns["客户号"].ReadOnly = true;
            bdlj.Columns.Add("股东代码", typeof(string));
            bdlj.Columns["股东代码"].ReadOnly = true;

            // Six values leave 客户号 and 股东代码 as DBNull.
            bdlj.Rows.Add("波段捞金单", "600000.SH", "9", "9.1", "1000", "先买后卖");
            bdlj.Rows.Add("波段捞金单", "600000.SH", "9", "9.1", "1000", "先卖后买");
            // All eight columns are filled, including the customer and shareholder codes.
            bdlj.Rows.Add("波段捞金单", "600000.SH", "9", "9.1", "1000", "先卖后买", "300000088888", "A123456789");
            gc_Data.DataSource = bdlj;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// 仓位管理
        /// </summary>
        private void InitCWGLData()
        {
            //基础信息
            var cwglCell = new DataTable();
            cwglCell.Columns.Add("表头列", typeof(string));
            cwglCell.Columns["表头列"].ReadOnly = true;
            cwglCell.Columns.Add("是否必填", typeof(string));
            cwglCell.Columns["是否必填"].ReadOnly = true;
            cwglCell.Columns.Add("字段说明", typeof(string));
            cwglCell.Columns["字段说明"].ReadOnly = true;
            cwglCell.Columns.Add("取值", typeof(string));
            cwglCell.Columns["取值"].ReadOnly = true;

            //通用表头
            InitIllustrateData(cwglCell);

            // Unlike the other strategies, this one adds no strategy-type row, and its data table
            // has no 策略类型 column.
            cwglCell.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            // In target mode, the number is a desired holding in shares that is compared with the
            // current position. In execution mode, it is the order quantity itself.
            cwglCell.Rows.Add("目标仓位(委托数量)", "必填", "仓位类型为目标仓位(单位(股)，与当前持仓对比计算出买卖方向及实际执行数量),为执行仓位(委托数量)", "1000|2000|...");
            cwglCell.Rows.Add("价格类型", "选填", "默认对手价1", "对手价1|对手价2|对手价3|对手价4|对手价5|最新价|昨收盘|指定价格|本方价1|本方价2|本方价3|本方价4|本方价5");
            cwglCell.Rows.Add("指定价", "选填", "价格类型为[指定价格]时必填", "34.60");
            // By the formula in the text, with 对手价1 at 10.00 a buy at the default 0.005 quotes 10
            // × 1.005 = 10.05, and a sell at 0.002 quotes 10 × 0.998 = 9.98.
            cwglCell.Rows.Add("浮动比例", "选填", $"取值范围：>-1 & <1 默认买入比例：0.005，默认卖出比例：0.002 例：报价 = 对手价1 * (1+/-浮动比例)", "0.002|0.005|...");
            cwglCell.Rows.Add("碎单处理方式", "选填", "默认最小单位(仓位类型为执行仓位时固定为忽略碎单)", "忽略碎单|最小单位");
            // The sample value 9:25:00 has a one-digit hour, while the data rows use 09:25:00.
            // Both forms are shown to the user.
            cwglCell.Rows.Add("下单时间", "选填", $"HH:mm:ss(24小时制) 客户端时间小于09:24则默认买入时间：09:25:10 默认卖出时间：09:24:53;否则卖出下单时间为当前客户端时间+1分钟，默认秒数超过30秒进1分钟小于30秒取0,买入时间为卖出时间+10秒", "9:25:00");
            // By the text, after 09:24 an order time of 10:17:00 gives a fill-up time of 10:17:20,
            // and by the next row an end time of 10:17:30.
            cwglCell.Rows.Add("补单时间", "选填", $"HH:mm:ss(24小时制) 客户端时间小于09:24则默认补单时间：09:30:10 补单前先撤单;否则在委托时间上加20秒", "9:31:00");
            cwglCell.Rows.Add("结束时间", "选填", "HH:mm:ss(24小时制) 客户端时间小于09:24则默认结束时间：09:30:15;否则在委托时间上加30秒", "9:32:00");
            // Marked required, yet the text says an empty value defaults to target position, which
            // the third sample row relies on.
            cwglCell.Rows.Add("仓位类型", "必填", "执行仓位或者目标仓位,默认空为目标仓位", "执行仓位|目标仓位");
            cwglCell.Rows.Add("委托方向", "选填", "若仓位类型为执行仓位时，需要指定买卖方向。目标仓位时为空即可", "买入|卖出");
            // These rows pass an empty string as the sample value.
            cwglCell.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "");
            cwglCell.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "");
            gc_Cell.DataSource = cwglCell;


            //数据格式
            var cwgl = new DataTable();
            // Thirteen columns, ordered to match the description rows. The quantity column header
            // here is 目标仓位, without the bracketed suffix.
            cwgl.Columns.Add("股票代码", typeof(string));
            cwgl.Columns["股票代码"].ReadOnly = true;
            cwgl.Columns.Add("目标仓位", typeof(string));
            cwgl.Columns["目标仓位"].ReadOnly = true;
            cwgl.Columns.Add("价格类型", typeof(string));
            cwgl.Columns["价格类型"].ReadOnly = true;
            cwgl.Columns.Add("指定价", typeof(string));
            cwgl.Columns["指定价"].ReadOnly = true;
            cwgl.Columns.Add("浮动比例", typeof(string));
            cwgl.Columns["浮动比例"].ReadOnly = true;
            cwgl.Columns.Add("碎单处理方式", typeof(string));
            cwgl.Columns["碎单处理方式"].ReadOnly = true;
            cwgl.Columns.Add("下单时间", typeof(string));
            cwgl.Columns["下单时间"].ReadOnly = true;
            cwgl.Columns.Add("补单时间", typeof(string));
            cwgl.Columns["补单时间"].ReadOnly = true;
            cwgl.Columns.Add("结束时间", typeof(string));
            cwgl.Columns["结束时间"].ReadOnly = true;
            cwgl.Columns.Add("仓位类型", typeof(string));
            cwgl.Columns["仓位类型"].ReadOnly = true;
            cwgl.Columns.Add("委托方向", typeof(string));
            cwgl.Columns["委托方向"].ReadOnly = true;
            cwgl.Columns.Add("客户号", typeof(string));
            cwgl.Columns["客户号"].ReadOnly = true;
            cwgl.Columns.Add("股东代码", typeof(string));
            cwgl.Columns["股东代码"].ReadOnly = true;

            // Thirteen values fill every column. 委托方向 is left empty because target mode works out
            // the direction itself.
            cwgl.Rows.Add("600000.SH", "1000", "对手价1", "0", "0.002", "忽略碎单", "09:25:00", "09:31:00", "09:32:00", "目标仓位", "", "00063523", "00063523");
            // Twelve values, so 股东代码 stays DBNull. Execution mode names the direction 买入
            // explicitly.
            cwgl.Rows.Add("600004.SH", "1500", "最新价", "0", "0.005", "忽略碎单", "09:25:00", "09:31:00", "09:32:00", "执行仓位", "买入", "00063523");
            // An empty 仓位类型 here falls back to target position by the description's rule, and the
            // fixed price 34.60 pairs with 指定价格.
            cwgl.Rows.Add("300877.SZ", "2000", "指定价格", "34.60", "0", "最小单位", "09:25:00", "09:31:00", "09:32:00", "", "", "00063523", "");
            cwgl.Rows.Add("000725.SZ", "1000", "昨收盘", "0", "0.001", "忽略碎单", "09:25:00", "09:31:00", "09:32:00", "执行仓位", "卖出", "", "");
            // This replaces the sample table on gc_Data, and PopulateColumns rebuilds the grid
            // columns to match.
            gc_Data.DataSource = cwgl;
            gv_Data.PopulateColumns();
        }
    }
}
