/*
 * Builds, for several tabular data formats, a pair of in-memory tables that this control shows:
 * one describing each expected column (header name, required or optional, explanation, allowed
 * values) and one holding sample rows laid out in that format. Each private method follows the
 * same sequence: create the four-column description table, pass it to InitIllustrateData, append
 * the format's rows and bind it to gc_Cell, then create the sample table with read-only string
 * columns, add positional sample rows, bind it to gc_Data and call gv_Data.PopulateColumns. Apart
 * from the three grid members, only the timed-order method reads shared state: assetType, which
 * decides the direction values offered and whether a fifth sample row appears. Each method
 * replaces both data sources, so whichever ran last decides what both grids display.
 */
using Jallazo.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : XtraUserControl
    {
        #region 初始化格式定时单
        /// <summary>
        /// 初始化格式定时单
        /// </summary>
        private void InitCWGLOpenQuoData()
        {
            // Description table: four string columns in the fixed order header, required flag,
            // explanation, allowed values. Each Rows.Add below passes its four values in that
            // order, so reordering these columns would shuffle every description row.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            // ReadOnly does not block Rows.Add for new rows; it only makes later edits to an
            // existing row's value throw ReadOnlyException, so bound grid cells cannot change the
            // text.
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            // InitIllustrateData receives the table after its columns exist and before any format
            // row is appended, so anything it puts into the table comes ahead of this format's own
            // rows.
            InitIllustrateData(cellTable);
            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            cellTable.Rows.Add("委托数量", "必填", "单位(股)", "1000|2000|...");
            cellTable.Rows.Add("类型", "必填", "固定值：定时单", "定时单");
            cellTable.Rows.Add("价格类型", "选填", "默认对手价1", "对手价1|最新价|昨收盘|指定价格|本方价1|涨停价|跌停价");
            cellTable.Rows.Add("指定价", "选填", "价格类型为[指定价格]时必填", "34.60");
            cellTable.Rows.Add("浮动类型", "选填", "默认为浮动比例", "浮动比例|浮动值");
            // Worked example of the formula in the description: with 对手价1 at 10.00, the default
            // buy ratio 0.005 gives 10.00 × 1.005 = 10.05, and the default sell ratio 0.002 gives
            // 10.00 × 0.998 = 9.98.
            cellTable.Rows.Add("浮动比例/浮动值", "选填", "浮动比例取值范围：>-1 & <1 默认买入比例：0.005，默认卖出比例：0.002 例：报价 = 对手价1 * (1+/-浮动比例);浮动值需为整数", "浮动比例:0.002|0.005|...;浮动值:1|2|...");

            cellTable.Rows.Add("下单时间", "选填", "HH:mm:ss(24小时制)，到此时间时，根据指定的交易参数申报委托。 ", "9:25:00");
            cellTable.Rows.Add("下单价格区间", "选填", "在指定价格区间范围内下单，默认0-10000", "6.81-6.85");
            cellTable.Rows.Add("补单时间", "选填", "HH:mm:ss(24小时制) ，若此前申报的委托没有成交，从此时间开始，将反复撤销该委托并重新申报，直至委托成交或结束时间。", "9:31:00");
            cellTable.Rows.Add("补单价格区间", "选填", "在指定价格区间范围内补单，默认0-10000", "6.81-6.85");
            cellTable.Rows.Add("撤补间隔", "选填", "单位：毫秒。默认为1000，最小值500", "1000|2000|...");
            cellTable.Rows.Add("撤补次数", "选填", "默认为0", "0|1|2|3|...");
            cellTable.Rows.Add("结束时间", "选填", "HH:mm:ss(24小时制) ，无论委托是否成交，到此时间时，本次指令都将自行终止。", "9:32:00");
            // For any assetType other than Stock or Margin, neither branch runs and no 委托方向
            // description row is added, although the sample table below still has a 委托方向 column.
            if (assetType == AppAssetType.Stock)
            {
                cellTable.Rows.Add("委托方向", "必填", "委托的买卖方向", "买入|卖出");
            }
            else if (assetType == AppAssetType.Margin)
            {
                // The margin variant adds 融资买入 between the plain buy and sell values; the
                // margin-only sample row further down uses it.
                cellTable.Rows.Add("委托方向", "必填", "委托的买卖方向", "买入|融资买入|卖出");
            }

            // Account selectors close the list; their allowed-values cell is empty because the
            // codes depend on the user's own accounts.
            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "");

            // Assigning a new DataSource replaces whatever description table a previous Init call
            // bound to gc_Cell.
            gc_Cell.DataSource = cellTable;

            // Sample table: 17 string columns whose order must match the value order in each
            // Rows.Add below, since values are matched to columns by position, not by name.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("委托数量", typeof(String));
            dataTable.Columns["委托数量"].ReadOnly = true;
            dataTable.Columns.Add("类型", typeof(String));
            dataTable.Columns["类型"].ReadOnly = true;
            dataTable.Columns.Add("价格类型", typeof(String));
            dataTable.Columns["价格类型"].ReadOnly = true;
            dataTable.Columns.Add("指定价", typeof(String));
            dataTable.Columns["指定价"].ReadOnly = true;
            dataTable.Columns.Add("浮动类型", typeof(String));
            dataTable.Columns["浮动类型"].ReadOnly = true;
            dataTable.Columns.Add("浮动比例/浮动值", typeof(String));
            dataTable.Columns["浮动比例/浮动值"].ReadOnly = true;
            dataTable.Columns.Add("下单时间", typeof(String));
            dataTable.Columns["下单时间"].ReadOnly = true;
            dataTable.Columns.Add("下单价格区间", typeof(String));
            dataTable.Columns["下单价格区间"].ReadOnly = true;
            dataTable.Columns.Add("补单时间", typeof(String));
            dataTable.Columns["补单时间"].ReadOnly = true;
            dataTable.Columns.Add("补单价格区间", typeof(String));
            dataTable.Columns["补单价格区间"].ReadOnly = true;
            dataTable.Columns.Add("撤补间隔", typeof(String));
            dataTable.Columns["撤补间隔"].ReadOnly = true;
            dataTable.Columns.Add("撤补次数", typeof(String));
            dataTable.Columns["撤补次数"].ReadOnly = true;
            dataTable.Columns.Add("结束时间", typeof(String));
            dataTable.Columns["结束时间"].ReadOnly = true;
            dataTable.Columns.Add("委托方向", typeof(String));
            dataTable.Columns["委托方向"].ReadOnly = true;
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东代码", typeof(String));
            dataTable.Columns["股东代码"].ReadOnly = true;

            // Supplies all 17 values, including both client number and shareholder code.
            dataTable.Rows.Add(
                "600000.SH",
                "1000",
                "定时单",
                "对手价1",
                "0",
                "浮动比例",
                "0.002",
                "09:25:00",
                "6.81-6.85",
                "09:31:00",
                "6.81-6.85",
                "1000",
                "3",
                "09:32:00",
                "买入",
                "300000088888",
                "A123456789"
            );
            // Only 16 values for 17 columns: Rows.Add fills the missing trailing 股东代码 with the
            // column default, DBNull, so this row shows an omitted optional field.
            dataTable.Rows.Add(
                "600004.SH",
                "1500",
                "定时单",
                "最新价",
                "0",
                "浮动比例",
                "0.005",
                "09:25:00",
                "6.81-6.85",
                "09:31:00",
                "6.81-6.85",
                "1000",
                "3",
                "09:32:00",
                "买入",
                "300000088888"
            );
            // Uses 指定价格 together with a non-zero 指定价, and a 浮动值 of 1, an integer as the
            // description requires. Trailing empty strings are stored as empty text rather than
            // DBNull.
            dataTable.Rows.Add(
                "300877.SZ",
                "2000",
                "定时单",
                "指定价格",
                "34.60",
                "浮动值",
                "1",
                "09:25:00",
                "6.81-6.85",
                "09:31:00",
                "6.81-6.85",
                "1000",
                "3",
                "09:32:00",
                "卖出",
                "300000088888",
                ""
            );
            // Both account fields are explicit empty strings, so the user's default account
            // applies per the description rows.
            dataTable.Rows.Add(
                "000725.SZ",
                "1000",
                "定时单",
                "昨收盘",
                "0",
                "浮动比例",
                "0.001",
                "09:25:00",
                "6.81-6.85",
                "09:31:00",
                "6.81-6.85",
                "1000",
                "3",
                "09:32:00",
                "卖出",
                "",
                ""
            );
            // Only margin accounts get a fifth sample row demonstrating 融资买入; Stock and every
            // other asset type show the first four rows.
            if (assetType == AppAssetType.Margin)
            {
                dataTable.Rows.Add(
                    "000001.SZ",
                    "1000",
                    "定时单",
                    "对手价1",
                    "0",
                    "浮动比例",
                    "0.002",
                    "09:25:00",
                    "6.81-6.85",
                    "09:31:00",
                    "6.81-6.85",
                    "1000",
                    "3",
                    "09:32:00",
                    "融资买入",
                    "300000088888",
                    "A123456789"
                );
            }
            // Binding replaces the previous sample table on gc_Data; the grid's old columns may
            // not match this schema.
            gc_Data.DataSource = dataTable;
            // PopulateColumns rebuilds the view's columns from the newly bound table. It is needed
            // here because each Init method binds a table with a different column set to the same
            // grid, while gc_Cell always receives the same four columns and is not repopulated.
            gv_Data.PopulateColumns();
        }
        #endregion

        #region 初始化自选策略交易数据
        /// <summary>
        /// 初始化自选策略交易数据
        /// </summary>
        private void InitZXCWData()
        {
            // Same four-column description structure as the other formats; this one lists only
            // code, quantity, direction and the two account selectors.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            // As elsewhere, InitIllustrateData runs before the format rows so its content comes
            // first.
            InitIllustrateData(cellTable);

            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            cellTable.Rows.Add("股票数量", "必填", "单位(股)", "1000|2000|...");
            cellTable.Rows.Add("买卖方向", "必填", "委托的买卖方向", "买入|卖出");

            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "");

            gc_Cell.DataSource = cellTable;

            // Five sample columns, in the same order as the description rows above.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("股票数量", typeof(String));
            dataTable.Columns["股票数量"].ReadOnly = true;
            dataTable.Columns.Add("买卖方向", typeof(String));
            dataTable.Columns["买卖方向"].ReadOnly = true;
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东代码", typeof(String));
            dataTable.Columns["股东代码"].ReadOnly = true;

            // Three values for five columns, so 客户号 and 股东代码 become DBNull in both sample rows.
            dataTable.Rows.Add(
                "600000.SH",
                "1000",
                "买入"
            );
            dataTable.Rows.Add(
                "300877.SZ",
                "2000",
                "卖出"
            );
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
        #endregion

        #region 初始化目标持仓格式
        /// <summary>
        /// 初始化目标持仓格式
        /// </summary>
        private void InitMBCWData()
        {
            // Description for a layout with no direction column; direction is carried by the
            // quantity's sign.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            InitIllustrateData(cellTable);

            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            // Positive quantity buys and negative sells, as the explanation text states; the third
            // sample row below uses -500 to show a sale.
            cellTable.Rows.Add("股票数量", "必填", "单位(股)，>0为买入，<0为卖出", "1000|2000|...");

            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "");

            gc_Cell.DataSource = cellTable;

            // Four sample columns; the two account columns are left unfilled by every sample row.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("股票数量", typeof(String));
            dataTable.Columns["股票数量"].ReadOnly = true;
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东代码", typeof(String));
            dataTable.Columns["股东代码"].ReadOnly = true;

            // Two values for four columns: the account columns get DBNull.
            dataTable.Rows.Add("600000.SH", "1000");
            dataTable.Rows.Add("300877.SZ", "2000");
            // Negative quantity, a sell of 500 shares under the sign rule described above.
            dataTable.Rows.Add("300001.SZ", "-500");

            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
        #endregion

        #region 网格交易数据初始化
        /// <summary>
        /// 网格数据初始化
        /// </summary>
        private void InitBelsaRioData()
        {
            // Description for the first grid layout; every trading field is marked 必填 except the
            // two account selectors.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            InitIllustrateData(cellTable);

            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            cellTable.Rows.Add("股票数量", "必填", "单位(股)", "1000|2000|...");
            // Start price is either the literal 默认 or a number; the first sample row uses 默认, the
            // second a price of 10.8.
            cellTable.Rows.Add("启动价格", "必填", "默认|指定价(默认后台取最新价)", "默认|6.5");
            // A trailing % marks a ratio and a bare number a tick count: the first sample row uses
            // 2%/-3%, the second 10/-10 ticks.
            cellTable.Rows.Add("涨卖", "必填", "比例|Tick(比例填N%,Tick填N)", "1%|2|5%|10");
            cellTable.Rows.Add("跌买", "必填", "比例|Tick(比例填N%,Tick填N)", "-1%|-2|-5%|-10");
            cellTable.Rows.Add("价格上限", "必填", "固定值|涨停价|当日涨幅(固定值填入具体价格，当日涨幅填入N%)", "6.5|涨停价|5%");
            cellTable.Rows.Add("价格下限", "必填", "固定值|跌停价|当日跌幅(固定值填入具体价格，当日跌幅填入N%)", "6.5|跌停价|-5%");
            cellTable.Rows.Add("触发类型", "必填", "成交触发|到价触发", "成交触发|到价触发");
            cellTable.Rows.Add("开始日期", "必填", "网格交易的开始日期(格式20221217)", "20221220|20221221");
            cellTable.Rows.Add("结束日期", "必填", "网格交易的结束日期(若是当日网格，结束日期和开始日期一致即可)", "20221220|20221227");
            cellTable.Rows.Add("累计最大净买量", "必填", "单位(股)", "1000|2000|...");
            cellTable.Rows.Add("累计最大净卖量", "必填", "单位(股)", "1000|2000|...");
            cellTable.Rows.Add("当日轮次限制", "必填", "不限制|限制轮次", "不限制|10|8|6|....");
            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "");

            gc_Cell.DataSource = cellTable;

            // Fifteen sample columns in description order; the positional rows below depend on
            // this order.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("股票数量", typeof(String));
            dataTable.Columns["股票数量"].ReadOnly = true;
            dataTable.Columns.Add("启动价格", typeof(String));
            dataTable.Columns["启动价格"].ReadOnly = true;
            dataTable.Columns.Add("涨卖", typeof(String));
            dataTable.Columns["涨卖"].ReadOnly = true;
            dataTable.Columns.Add("跌买", typeof(String));
            dataTable.Columns["跌买"].ReadOnly = true;
            dataTable.Columns.Add("价格上限", typeof(String));
            dataTable.Columns["价格上限"].ReadOnly = true;
            dataTable.Columns.Add("价格下限", typeof(String));
            dataTable.Columns["价格下限"].ReadOnly = true;
            dataTable.Columns.Add("触发类型", typeof(String));
            dataTable.Columns["触发类型"].ReadOnly = true;
            dataTable.Columns.Add("开始日期", typeof(String));
            dataTable.Columns["开始日期"].ReadOnly = true;
            dataTable.Columns.Add("结束日期", typeof(String));
            dataTable.Columns["结束日期"].ReadOnly = true;
            dataTable.Columns.Add("累计最大净买量", typeof(String));
            dataTable.Columns["累计最大净买量"].ReadOnly = true;
            dataTable.Columns.Add("累计最大净卖量", typeof(String));
            dataTable.Columns["累计最大净卖量"].ReadOnly = true;
            dataTable.Columns.Add("当日轮次限制", typeof(String));
            dataTable.Columns["当日轮次限制"].ReadOnly = true;
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东代码", typeof(String));
            dataTable.Columns["股东代码"].ReadOnly = true;

            // 13 values for 15 columns, so client number and shareholder code are DBNull in both
            // sample rows.
            dataTable.Rows.Add(
                "600000.SH", 
                "100",
                "默认",
                "2%",
                "-3%",
                "涨停价",
                "跌停价",
                "成交触发",
                "20231101",
                "20231105",
                "1000",
                "1000",
                "无限制"
            );
            // Uses 到价触发 and a round limit of 10, contrasting with the first row's 成交触发 and
            // unlimited rounds.
            dataTable.Rows.Add(
                "600004.SH",
                "200",
                "10.8",
                "10",
                "-10",
                "涨停价",
                "跌停价",
                "到价触发",
                "20231101",
                "20231105",
                "1000",
                "1000",
                "10"
            );
            // Rebind and repopulate so the grid shows these 15 columns instead of the previous
            // format's.
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
        #endregion

        #region 网格交易数据格式初始化 只有一个客户号
        /// <summary>
        /// 网格交易数据格式初始化 只有一个客户号
        /// </summary>
        private void InitBelsaRioData_v2()
        {
            // Reduced layout: only code, per-order quantity and the two account selectors.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            InitIllustrateData(cellTable);

            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            cellTable.Rows.Add("单笔数量", "必填", "单位(股)", "1000|2000|...");
            // Unlike most formats, the allowed-values cells here carry example account codes
            // rather than being empty.
            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678");

            gc_Cell.DataSource = cellTable;

            // Four sample columns; the rows below show that both account fields can be omitted.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("单笔数量", typeof(String));
            dataTable.Columns["单笔数量"].ReadOnly = true;
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东代码", typeof(String));
            dataTable.Columns["股东代码"].ReadOnly = true;

            // The only row filling all four columns.
            dataTable.Rows.Add(
                "600000.SH",
                "1000",
                "300000088888",
                "A123456789"
            );
            // Two values for four columns, so both account fields are DBNull.
            dataTable.Rows.Add(
                "300877.SZ",
                "2000"
            );
            dataTable.Rows.Add(
                "300001.SZ",
                "1500"
            );
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
        #endregion

        #region 网格交易数据格式初始化 股票版
        /// <summary>
        /// 网格交易数据格式初始化 股票版
        /// </summary>
        private void InitBelsaRioData_v3_stock()
        {
            // Stock grid layout whose explanations spell out defaults and validation rules instead
            // of listing allowed values.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            InitIllustrateData(cellTable);

            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            cellTable.Rows.Add("单笔数量", "必填", "单位(股)", "1000|2000|...");
            // Only 启动价格 is optional among the pricing fields; 价格类型, 跌买 and 涨卖 are required and the
            // explanation text says invalid or empty values will be reported as errors.
            cellTable.Rows.Add("启动价格", "选填", "应填写该股票在网格策略中的启动价格，若为空将默认使用最新价", "");
            cellTable.Rows.Add("价格类型", "必填", "价格类型应为\"比例\"或\"浮动\"之一，必填，若置空将报错", "");
            // Sign rule: 跌买 must be zero or negative and 涨卖 zero or positive; samples use
            // -0.01/0.01 with 比例 and -1/1 with 浮动.
            cellTable.Rows.Add("跌买", "必填", "负数或零，正数将报错；当价格类型为比例时，表示下跌N百分比后买入；当价格类型为浮动时，表示下跌N个最小变动价位后买入", "");
            cellTable.Rows.Add("涨卖", "必填", "正数或零，负数将报错；当价格类型为比例时，表示上涨N百分比后卖出；当价格类型为浮动时，表示上涨N个最小变动价位后卖出", "");
            cellTable.Rows.Add("价格上限", "选填", "策略运行期间买卖该股票的价格上限，可填入正整数或浮点数，也可不填；若为空默认使用涨停价，若该股票没有停板则以+10%为限", "");
            cellTable.Rows.Add("价格下限", "选填", "策略运行期间买卖该股票的价格下限，可填入正整数或浮点数，也可不填；若为空默认使用跌停价，若该股票没有停板则以-10%为限", "");
            cellTable.Rows.Add("触发类型", "选填", "触发类型应为\"成交\"或\"到价\"之一；若置空，默认使用\"成交\"类型", "");
            cellTable.Rows.Add("开始日期", "选填", "日期应满足格式\"YYYYMMDD\"，如\"20201010\"；若置空，自动获取本交易日为开始日期", "");
            cellTable.Rows.Add("结束日期", "选填", "日期应满足格式\"YYYYMMDD\"，如\"20201010\"；若置空，自动获取本交易日为结束日期", "");
            // Worked default: leaving this blank for a 单笔数量 of 3000 gives 3000 × 20 = 60000 as the
            // cumulative net-buy cap; an explicit value must be at least the per-order quantity.
            cellTable.Rows.Add("累计最大净买", "选填", "应填入正整数，值不可小于单笔数量；若置空，默认累计最大净买=单笔数量x20", "");
            cellTable.Rows.Add("累计最大净卖", "选填", "应填入正整数，值不可小于单笔数量；若置空，默认累计最大净卖=单笔数量x20", "");
            cellTable.Rows.Add("轮次限制", "选填", "应填入非负的整数，可不填，默认=0，表示不限制", "");
            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，建议指定", "300000088888");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，建议指定", "A123456789|0012345678");

            gc_Cell.DataSource = cellTable;

            // Columns are added without individual ReadOnly settings; the loop below marks them
            // all at once.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns.Add("单笔数量", typeof(String));
            dataTable.Columns.Add("启动价格", typeof(String));
            dataTable.Columns.Add("价格类型", typeof(String));
            dataTable.Columns.Add("跌买", typeof(String));
            dataTable.Columns.Add("涨卖", typeof(String));
            dataTable.Columns.Add("价格上限", typeof(String));
            dataTable.Columns.Add("价格下限", typeof(String));
            dataTable.Columns.Add("触发类型", typeof(String));
            dataTable.Columns.Add("开始日期", typeof(String));
            dataTable.Columns.Add("结束日期", typeof(String));
            dataTable.Columns.Add("累计最大净买", typeof(String));
            dataTable.Columns.Add("累计最大净卖", typeof(String));
            dataTable.Columns.Add("轮次限制", typeof(String));
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns.Add("股东代码", typeof(String));

            // Runs after every column is added, so each of the 16 columns becomes read-only; a
            // column added after this loop would stay editable.
            foreach (DataColumn column in dataTable.Columns)
            {
                column.ReadOnly = true;
            }

            // Today's local date as eight digits in year-month-day order, matching the YYYYMMDD
            // format the date descriptions require.
            var today = DateTime.Today.ToString("yyyyMMdd");
            // Six values for 16 columns: only the required fields plus an empty start price, so
            // everything from 价格上限 onward is DBNull and falls back to the described defaults.
            dataTable.Rows.Add(
                "600000.SH",
                "1000",
                "",
                "比例",
                "-0.01",
                "0.01"
            );
            // Nine values: fixed limits of 5.5 and 4.5 around the grid and an explicit 成交 trigger;
            // the dates, caps, round limit and account fields stay DBNull.
            dataTable.Rows.Add(
                "518880.SH",
                "2000",
                "",
                "浮动",
                "-1",
                "1",
                "5.5",
                "4.5",
                "成交"
            );
            // Eight values, showing a .BJ code with a start price of 12 between limits 13 and 11
            // and no trigger type given.
            dataTable.Rows.Add(
                "430017.BJ",
                "3000",
                "12",
                "浮动",
                "-1",
                "1",
                "13",
                "11"
            );
            // Fills all 16 columns: today as both start and end date, net buy and sell caps of
            // 12000 (4 × the 3000 per-order quantity, so not below it), round limit 0 for no
            // limit, and explicit account codes.
            dataTable.Rows.Add(
                "300877.SZ",
                "3000",
                "11",
                "比例",
                "-0.01",
                "0.01",
                "12",
                "10",
                "到价",
                today,
                today,
                "12000",
                "12000",
                "0",
                "300000088888",
                "0012345678");
            // Rebind and repopulate so the grid's columns follow this 16-column table.
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
        #endregion

        #region 融资融券网格交易
        /// <summary>
        /// 网格交易数据格式初始化 融资融券版
        /// </summary>
        private void InitBelsaRioData_v3()
        {
            // Margin grid layout: identical to the stock version, plus three Y/N fields
            // controlling margin buying and short selling when funds or holdings run short.
            DataTable cellTable = new DataTable();
            cellTable.Columns.Add("表头列", typeof(String));
            cellTable.Columns["表头列"].ReadOnly = true;
            cellTable.Columns.Add("是否必填", typeof(String));
            cellTable.Columns["是否必填"].ReadOnly = true;
            cellTable.Columns.Add("字段说明", typeof(String));
            cellTable.Columns["字段说明"].ReadOnly = true;
            cellTable.Columns.Add("取值", typeof(String));
            cellTable.Columns["取值"].ReadOnly = true;

            InitIllustrateData(cellTable);

            cellTable.Rows.Add("股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)");
            cellTable.Rows.Add("单笔数量", "必填", "单位(股)", "1000|2000|...");
            cellTable.Rows.Add("启动价格", "选填", "应填写该股票在网格策略中的启动价格，若为空将默认使用最新价", "");
            cellTable.Rows.Add("价格类型", "必填", "价格类型应为\"比例\"或\"浮动\"之一，必填，若置空将报错", "");
            cellTable.Rows.Add("跌买", "必填", "负数或零，正数将报错；当价格类型为比例时，表示下跌N百分比后买入；当价格类型为浮动时，表示下跌N个最小变动价位后买入", "");
            cellTable.Rows.Add("涨卖", "必填", "正数或零，负数将报错；当价格类型为比例时，表示上涨N百分比后卖出；当价格类型为浮动时，表示上涨N个最小变动价位后卖出", "");
            cellTable.Rows.Add("价格上限", "选填", "策略运行期间买卖该股票的价格上限，可填入正整数或浮点数，也可不填；若为空默认使用涨停价，若该股票没有停板则以+10%为限", "");
            cellTable.Rows.Add("价格下限", "选填", "策略运行期间买卖该股票的价格下限，可填入正整数或浮点数，也可不填；若为空默认使用跌停价，若该股票没有停板则以-10%为限", "");
            cellTable.Rows.Add("触发类型", "选填", "触发类型应为\"成交\"或\"到价\"之一；若置空，默认使用\"成交\"类型", "");
            cellTable.Rows.Add("开始日期", "选填", "日期应满足格式\"YYYYMMDD\"，如\"20201010\"；若置空，自动获取本交易日为开始日期", "");
            cellTable.Rows.Add("结束日期", "选填", "日期应满足格式\"YYYYMMDD\"，如\"20201010\"；若置空，自动获取本交易日为结束日期", "");
            cellTable.Rows.Add("累计最大净买", "选填", "应填入正整数，值不可小于单笔数量；若置空，默认累计最大净买=单笔数量x20", "");
            cellTable.Rows.Add("累计最大净卖", "选填", "应填入正整数，值不可小于单笔数量；若置空，默认累计最大净卖=单笔数量x20", "");
            cellTable.Rows.Add("轮次限制", "选填", "应填入非负的整数，可不填，默认=0，表示不限制", "");

            // The three margin flags sit between 轮次限制 and 客户号, in this description and in the
            // sample table, so they occupy positions 15 to 17 of each sample row.
            cellTable.Rows.Add("资金不足时融资买入", "选填", "应填入\"Y/N\"，可置空，默认为\"Y\"，仅对融资融券生效", "");
            cellTable.Rows.Add("持仓不足时普通融券卖出", "选填", "应填入\"Y/N\"，可置空，默认为\"N\"，仅对融资融券生效", "");
            cellTable.Rows.Add("持仓不足时专项融券卖出", "选填", "应填入\"Y/N\"，可置空，默认为\"N\"，仅对融资融券生效", "");

            cellTable.Rows.Add("客户号", "选填", "单用户有多个客户号时，建议指定", "");
            cellTable.Rows.Add("股东代码", "选填", "单用户有多个股东代码时，建议指定", "");

            gc_Cell.DataSource = cellTable;

            // Nineteen sample columns; positional rows must supply the margin flags before the
            // account fields.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码", typeof(String));
            dataTable.Columns.Add("单笔数量", typeof(String));
            dataTable.Columns.Add("启动价格", typeof(String));
            dataTable.Columns.Add("价格类型", typeof(String));
            dataTable.Columns.Add("跌买", typeof(String));
            dataTable.Columns.Add("涨卖", typeof(String));
            dataTable.Columns.Add("价格上限", typeof(String));
            dataTable.Columns.Add("价格下限", typeof(String));
            dataTable.Columns.Add("触发类型", typeof(String));
            dataTable.Columns.Add("开始日期", typeof(String));
            dataTable.Columns.Add("结束日期", typeof(String));
            dataTable.Columns.Add("累计最大净买", typeof(String));
            dataTable.Columns.Add("累计最大净卖", typeof(String));
            dataTable.Columns.Add("轮次限制", typeof(String));
            dataTable.Columns.Add("资金不足时融资买入", typeof(String));
            dataTable.Columns.Add("持仓不足时普通融券卖出", typeof(String));
            dataTable.Columns.Add("持仓不足时专项融券卖出", typeof(String));
            dataTable.Columns.Add("客户号", typeof(String));
            dataTable.Columns.Add("股东代码", typeof(String));

            // Marks all 19 columns read-only after they have all been added.
            foreach (DataColumn column in dataTable.Columns)
            {
                column.ReadOnly = true;
            }

            // Today's date in YYYYMMDD form, reused as both start and end date in the last sample
            // row.
            var today = DateTime.Today.ToString("yyyyMMdd");
            // Six values for 19 columns, so the three margin flags are DBNull and take the
            // described defaults Y, N and N.
            dataTable.Rows.Add(
                "600000.SH",
                "1000",
                "",
                "比例",
                "-0.01",
                "0.01"
            );
            // Nine values; the margin flags and account fields are again left DBNull.
            dataTable.Rows.Add(
                "518880.SH",
                "2000",
                "",
                "浮动",
                "-1",
                "1",
                "5.5",
                "4.5",
                "成交"
            );
            // Fills all 19 columns; the flags Y, N, N spell out the same values the descriptions
            // give as defaults, and the account fields are explicit empty strings.
            dataTable.Rows.Add(
                "300877.SZ",
                "3000",
                "11",
                "比例",
                "-0.01",
                "0.01",
                "12",
                "10",
                "到价",
                today,
                today,
                "12000",
                "12000",
                "0",
                "Y",
                "N",
                "N",
                "",
                "");
            // Rebind and repopulate the data grid for this 19-column layout.
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
        #endregion
    }
}
