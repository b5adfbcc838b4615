/*
 * Builds the two tables the view shows for one order template at a time: a field guide bound to
 * gc_Cell, where each row gives a header name, whether it is required, what it means and sample
 * values, and a sample sheet bound to gc_Data whose columns are those headers and whose rows are
 * example orders. Each Init...Data method creates both DataTable instances from scratch and passes
 * the guide table to InitIllustrateData before adding its own field rows. It then rebinds both
 * grids and calls gv_Data.PopulateColumns. The shared field assetType decides which rows and
 * columns appear in four of the five methods. A later call replaces whatever an earlier one bound,
 * so the last call wins.
 */
using DevExpress.XtraTreeList;
using Jallazo.Common;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the guide and sample sheet for POV algorithm orders. Only the 买卖方向 guide row
        /// depends on assetType: MARGIN adds 融资买入 (margin buy) to the allowed sides. The sample
        /// columns and rows are the same for every asset type.
        /// </summary>
        private void InitPovData()
        {
            // Guide table with four columns. Columns.Add(name) creates string columns, so every
            // cell holds text. ReadOnly only blocks edits to rows already in the table, so the
            // Rows.Add calls below still succeed.
            DataTable dataTable1 = new DataTable();
            dataTable1.Columns.Add("表头列");
            dataTable1.Columns["表头列"].ReadOnly = true;
            dataTable1.Columns.Add("是否必填");
            dataTable1.Columns["是否必填"].ReadOnly = true;
            dataTable1.Columns.Add("字段说明");
            dataTable1.Columns["字段说明"].ReadOnly = true;
            dataTable1.Columns.Add("示例");
            dataTable1.Columns["示例"].ReadOnly = true;

            // Runs once the four columns exist and before any field row is added, so any rows it
            // adds sit above the POV-specific rows.
            InitIllustrateData(dataTable1);

            // Each field row follows the column order above: header name, 必填/选填/不填 flag, meaning,
            // and example values separated by '|'.
            dataTable1.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dataTable1.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if(assetType == AppAssetType.MARGIN)
            {
                dataTable1.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dataTable1.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            
            // Price type and price are flagged 不填 with the note that algorithm orders leave them
            // empty; the sample rows below put empty strings in both positions.
            dataTable1.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dataTable1.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dataTable1.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dataTable1.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dataTable1.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dataTable1.Rows.Add(new object[] { "算法类型", "必填", "固定值(POV)", "POV" });
            dataTable1.Rows.Add(new object[] { "触发深度", "必填", "执行的价格", "对手价一|对手价二|对手价三|对手价四|对手价五" });
            // (0-1] is half-open: 0 is excluded and 1 is allowed. The sample rows use 0.2 and 0.5.
            dataTable1.Rows.Add(new object[] { "执行比例", "必填", "每次执行的委托量的比例", "(0-1]" });
            dataTable1.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒", "30" });
            dataTable1.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型，算法只支持数量", "数量" });
            dataTable1.Rows.Add(new object[] { "价格区间类型", "选填", "默认为不启用", "不启用|启用上限|启用下限|启用上下限" });
            // With 启用上下限 both bounds are given as a pair. The sample row uses 13-15, and the
            // guide's 3%-1% shows the percentage form, which the note measures from the previous
            // close.
            dataTable1.Rows.Add(new object[] { "区间价格", "选填", "价格区间类型选择启用则要填入对应价格或者涨幅比例(以昨收盘价格计算)", "启用上限:15  启用下限 13  启用上下限 3%-1%" });
            gc_Cell.DataSource = dataTable1;

            // Sample sheet with 15 columns. Rows.Add fills cells by position, so this column order
            // is the contract for every sample row below. Inserting a column in the middle would
            // shift every later value into the wrong column.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码");
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("委托类型");
            dataTable.Columns["委托类型"].ReadOnly = true;
            dataTable.Columns.Add("买卖方向");
            dataTable.Columns["买卖方向"].ReadOnly = true;
            dataTable.Columns.Add("价格类型");
            dataTable.Columns["价格类型"].ReadOnly = true;
            dataTable.Columns.Add("委托价格");
            dataTable.Columns["委托价格"].ReadOnly = true;
            dataTable.Columns.Add("委托数量");
            dataTable.Columns["委托数量"].ReadOnly = true;
            dataTable.Columns.Add("客户号");
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东号");
            dataTable.Columns["股东号"].ReadOnly = true;
            dataTable.Columns.Add("算法类型");
            dataTable.Columns["算法类型"].ReadOnly = true;
            dataTable.Columns.Add("触发深度");
            dataTable.Columns["触发深度"].ReadOnly = true;
            dataTable.Columns.Add("执行比例");
            dataTable.Columns["执行比例"].ReadOnly = true;
            dataTable.Columns.Add("下单间隔");
            dataTable.Columns["下单间隔"].ReadOnly = true;
            dataTable.Columns.Add("下单类型");
            dataTable.Columns["下单类型"].ReadOnly = true;
            dataTable.Columns["下单类型"].ReadOnly = true;
            dataTable.Columns.Add("价格区间类型");
            dataTable.Columns["价格区间类型"].ReadOnly = true;
            dataTable.Columns.Add("区间价格");
            dataTable.Columns["区间价格"].ReadOnly = true;

            // Gives 12 values for 15 columns, so 下单类型, 价格区间类型 and 区间价格 stay DBNull and show as
            // empty cells. This shows that trailing optional fields may be left out. Passing more
            // values than there are columns would throw instead.
            dataTable.Rows.Add(new object[] { "600000.SH", "算法", "买入", "", "", "1000", "", "", "POV", "对手价一", "0.2", "30" });
            // Fills all 15 columns: depth 对手价五, ratio 0.5, a 60-second interval, and both price
            // bounds enabled with the range 13-15.
            dataTable.Rows.Add(new object[] { "600004.SH", "算法", "卖出", "", "", "10000", "", "", "POV", "对手价五", "0.5", "60", "数量", "启用上下限", "13-15" });

            // PopulateColumns rebuilds gv_Data's columns from the new table, so the grid shows
            // this layout rather than columns left over from an earlier binding.
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Builds the guide and sample sheet for Iceberg algorithm orders. The first nine fields
        /// match the POV layout, including the MARGIN-dependent sides. After 算法类型 come six-digit
        /// start and end times such as 094500, then the cancel interval, algorithm price type,
        /// refill mode, minimum and maximum slice size, and price float.
        /// </summary>
        private void InitIceData()
        {
            DataTable dataTable1 = new DataTable();
            dataTable1.Columns.Add("表头列");
            dataTable1.Columns["表头列"].ReadOnly = true;
            dataTable1.Columns.Add("是否必填");
            dataTable1.Columns["是否必填"].ReadOnly = true;
            dataTable1.Columns.Add("字段说明");
            dataTable1.Columns["字段说明"].ReadOnly = true;
            dataTable1.Columns.Add("示例");
            dataTable1.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dataTable1);

            dataTable1.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dataTable1.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (assetType == AppAssetType.MARGIN)
            {
                dataTable1.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dataTable1.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dataTable1.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dataTable1.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dataTable1.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dataTable1.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dataTable1.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dataTable1.Rows.Add(new object[] { "算法类型", "必填", "固定值(Iceberg)", "Iceberg" });
            dataTable1.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dataTable1.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            // A value of 0 means cancels follow market-data changes. Any other value is a fixed
            // period in seconds, as in the examples 30 and 0.
            dataTable1.Rows.Add(new object[] { "算法撤单间隔", "必填", "委托的间隔时间，单位秒，0为行情触发，即行情变动，触发撤单，其余为固定时间触发", "30|0" });
            dataTable1.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "对手价一|本方价一|最新价" });
            dataTable1.Rows.Add(new object[] { "发量类型", "必填", "", "全成即补|部成即补" });
            // When the minimum equals the maximum, every slice has a fixed size. The first sample
            // row uses 500 and 500, while the second lets slices vary from 100 to 1000.
            dataTable1.Rows.Add(new object[] { "最小数量", "必填", "每次发单最小数量，和最大数量相等时为固定数量", "1000|500" });
            dataTable1.Rows.Add(new object[] { "最大数量", "必填", "每次发单最大数量，和最小数量相等时为固定数量", "1000|2000" });
            // Plain numbers float the price by a ratio. 浮动N floats it by N ticks, for example 浮动-2
            // means two ticks down. The default is 0.
            dataTable1.Rows.Add(new object[] { "价格浮动类型", "选填", "分比例浮动和Tick值浮动，默认为0(比例),Tick值浮动写法为浮动1，浮动-2等", "0|1|-1|浮动1|浮动-2" });
            dataTable1.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型，算法只支持数量", "数量" });
            gc_Cell.DataSource = dataTable1;
            // Sample sheet with 18 columns, filled by position like the POV sheet. The refill-mode
            // values 全成即补 and 部成即补 land in the fifteenth column, 算法暂停后运行类型.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("股票代码");
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("委托类型");
            dataTable.Columns["委托类型"].ReadOnly = true;
            dataTable.Columns.Add("买卖方向");
            dataTable.Columns["买卖方向"].ReadOnly = true;
            dataTable.Columns.Add("价格类型");
            dataTable.Columns["价格类型"].ReadOnly = true;
            dataTable.Columns.Add("委托价格");
            dataTable.Columns["委托价格"].ReadOnly = true;
            dataTable.Columns.Add("委托数量");
            dataTable.Columns["委托数量"].ReadOnly = true;
            dataTable.Columns.Add("客户号");
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东号");
            dataTable.Columns["股东号"].ReadOnly = true;
            dataTable.Columns.Add("算法类型");
            dataTable.Columns["算法类型"].ReadOnly = true;
            dataTable.Columns.Add("开始时间");
            dataTable.Columns["开始时间"].ReadOnly = true;
            dataTable.Columns.Add("结束时间");
            dataTable.Columns["结束时间"].ReadOnly = true;
            dataTable.Columns.Add("撤单间隔");
            dataTable.Columns["撤单间隔"].ReadOnly = true;
            dataTable.Columns.Add("算法价格类型");
            dataTable.Columns["算法价格类型"].ReadOnly = true;
            dataTable.Columns.Add("算法暂停后运行类型");
            dataTable.Columns["算法暂停后运行类型"].ReadOnly = true;
            dataTable.Columns.Add("最小数量");
            dataTable.Columns["最小数量"].ReadOnly = true;
            dataTable.Columns.Add("最大数量");
            dataTable.Columns["最大数量"].ReadOnly = true;
            dataTable.Columns.Add("价格浮动类型");
            dataTable.Columns["价格浮动类型"].ReadOnly = true;
            dataTable.Columns.Add("下单类型");
            dataTable.Columns["下单类型"].ReadOnly = true;

            // A full 18-value row: fixed slice size 500, a 30-second cancel interval and a +1
            // price float.
            dataTable.Rows.Add(new object[] { "600000.SH", "算法", "买入", "", "", "1000", "", "", "Iceberg",
            "110500", "112500", "30", "本方价一", "全成即补", "500", "500", "1", "数量"
        });
            // Has 17 values, so the trailing 下单类型 cell stays DBNull. This row varies the slice
            // size from 100 to 1000 and uses cancel interval 0.
            dataTable.Rows.Add(new object[] { "600004.SH", "算法", "卖出", "", "", "1000", "", "", "Iceberg",
            "110500", "112500", "0", "本方价一", "部成即补", "100", "1000", "-1"
        });
            // The remaining rows repeat the two patterns above for other codes; the 600006.SH row
            // raises the quantity to 10000.
            dataTable.Rows.Add(new object[] { "600006.SH", "算法", "买入", "", "", "10000", "", "", "Iceberg",
            "110500", "112500", "30", "本方价一", "全成即补", "500", "500", "1", "数量"
        });
            dataTable.Rows.Add(new object[] { "600008.SH", "算法", "卖出", "", "", "1000", "", "", "Iceberg",
            "110500", "112500", "0", "本方价一", "部成即补", "100", "1000", "-1"
        });
            dataTable.Rows.Add(new object[] { "600009.SH", "算法", "卖出", "", "", "1000", "", "", "Iceberg",
            "110500", "112500", "0", "本方价一", "部成即补", "100", "1000", "-1"
        });
            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Builds the guide and sample sheet for 条件单 conditional orders, and assetType shapes both
        /// tables. FUTURE gets a futures code, price-only triggers, limit or market pricing, and
        /// separate buy/sell and open/close fields. Every other asset type gets the stock guide. In
        /// the sample sheet, SPOT and MARGIN get five extra optional columns and five rows, and
        /// FUTURE gets four rows. Any other value yields only the eight base stock columns with no
        /// rows.
        /// </summary>
        private void InitTJDData()
        {
            DataTable dataTable1 = new DataTable();
            dataTable1.Columns.Add("表头列");
            dataTable1.Columns["表头列"].ReadOnly = true;
            dataTable1.Columns.Add("是否必填");
            dataTable1.Columns["是否必填"].ReadOnly = true;
            dataTable1.Columns.Add("字段说明");
            dataTable1.Columns["字段说明"].ReadOnly = true;
            // The fourth guide column is named 取值 here, where the algorithm layouts use 示例.
            dataTable1.Columns.Add("取值");
            dataTable1.Columns["取值"].ReadOnly = true;

            InitIllustrateData(dataTable1);

            dataTable1.Rows.Add(new object[] { "策略类型", "必填", "固定值(条件单)", "条件单" });
            if (assetType == AppAssetType.FUTURE)
            {
                dataTable1.Rows.Add(new object[] { "期货代码", "必填", "期货代码", "ag2206" });
                dataTable1.Rows.Add(new object[] { "触发类型", "必填", "暂只支持价格触发", "价格触发" });
                // Futures triggers compare a quote field with a price; for example, 最新价>=4730
                // fires once the last price reaches 4730.
                dataTable1.Rows.Add(new object[] { "触发条件", "必填", "触发的条件", "最新价>=4730|卖一价<=4700" });
                dataTable1.Rows.Add(new object[] { "委托价格类型", "必填", "价格类型", "限价|市价" });
                dataTable1.Rows.Add(new object[] { "委托价格", "选填", "价格类型为限价时必填", "委托价格" });
                dataTable1.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10|20|..." });
                dataTable1.Rows.Add(new object[] { "买卖", "必填", "委托的买卖方向", "买入|卖出" });
                dataTable1.Rows.Add(new object[] { "开平", "必填", "委托的开平方向", "开仓|平仓|平今" });
            }
            else
            {
                dataTable1.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
                dataTable1.Rows.Add(new object[] { "触发类型", "必填", "分为时间触发和价格触发", "时间触发|价格触发" });
                // The stock condition depends on 触发类型. A price trigger compares a quote with an
                // absolute price or a percentage such as 3%; a time trigger is a clock time such
                // as 10:20:00.
                dataTable1.Rows.Add(new object[] { "触发条件", "必填", "根据触发类型填写对应的触发条件", "价格触发如:最新价>=9|卖一价<=8|最新价>=3%, 时间触发如：10:20:00" });
                dataTable1.Rows.Add(new object[] { "委托报价", "必填", "价格类型", "本方最优|对手方最优|最优五档成交转撤销|最优五档成交转限价|立即成交转撤销|全额成交转撤销|自定义价格|卖一价|最新价|买一价|涨停价|跌停价" });
                dataTable1.Rows.Add(new object[] { "价格/保护价", "选填", "价格类型=自定义价格时，需要指定", "10|0" });
                dataTable1.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10000|2000000|..." });
                // Allowed sides start as 买入|卖出, and MARGIN replaces them with the list that also
                // contains 融资买入. This gives the same result the algorithm layouts reach with an
                // if/else.
                var sides = "买入|卖出";
                if(assetType == AppAssetType.MARGIN) sides = "买入|卖出|融资买入";
                dataTable1.Rows.Add(new object[] { "委托方向", "必填","委托的买卖方向", sides});
                dataTable1.Rows.Add(new object[] { "条件单类型", "选填", "条件单的类型", "快速柜台|极星后台|极星快速后台，默认极星后台" });
                dataTable1.Rows.Add(new object[] { "价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1" });
                // The default effective window is 09:30:03-14:56:57. The note says only the 极星
                // back ends honour the window and that time triggers skip it.
                dataTable1.Rows.Add(new object[] { "生效时间", "选填", "仅极星后台|极星快速后台支持，默认为09:30:03-14:56:57，时间触发不用填写", "09:40:00-14:40:00" });
                dataTable1.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888" });
                dataTable1.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678" });
            }

            gc_Cell.DataSource = dataTable1;

            DataTable dataTable = new DataTable();

            dataTable.Columns.Add("策略类型");
            dataTable.Columns["策略类型"].ReadOnly = true;
            // The code column's name depends on the asset type. Keeping it in secuID means the Add
            // call and the ReadOnly lookup use the same string; a lookup by a name that was never
            // added would fail.
            string secuID = (assetType == AppAssetType.FUTURE ? "期货代码" : "股票代码");
            dataTable.Columns.Add(secuID);
            dataTable.Columns[secuID].ReadOnly = true;
            dataTable.Columns.Add("触发类型");
            dataTable.Columns["触发类型"].ReadOnly = true;
            dataTable.Columns.Add("触发条件");
            dataTable.Columns["触发条件"].ReadOnly = true;
            dataTable.Columns.Add("委托报价");
            dataTable.Columns["委托报价"].ReadOnly = true;
            // The sixth column is 委托价格 for futures and 价格/保护价 otherwise. The futures rows below
            // put their limit price there.
            if (assetType == AppAssetType.FUTURE)
            {
                dataTable.Columns.Add("委托价格");
                dataTable.Columns["委托价格"].ReadOnly = true;
            }
            else
            {
                dataTable.Columns.Add("价格/保护价");
                dataTable.Columns["价格/保护价"].ReadOnly = true;
            }
            dataTable.Columns.Add("委托数量");
            dataTable.Columns["委托数量"].ReadOnly = true;
            // Futures split the side into 买卖 and 开平, giving nine columns. Stocks use a single 委托方向
            // column as the eighth and last base column.
            if (assetType == AppAssetType.FUTURE)
            {
                dataTable.Columns.Add("买卖");
                dataTable.Columns["买卖"].ReadOnly = true;
                dataTable.Columns.Add("开平");
                dataTable.Columns["开平"].ReadOnly = true;
            }
            else
            {
                dataTable.Columns.Add("委托方向");
                dataTable.Columns["委托方向"].ReadOnly = true;
            }
            // Only SPOT and MARGIN receive the optional stock columns and the stock sample rows,
            // so the sample rows are not built for any asset type outside these checks.
            if (assetType == AppAssetType.SPOT || assetType == AppAssetType.MARGIN)
            {
                dataTable.Columns.Add("条件单类型");
                dataTable.Columns["条件单类型"].ReadOnly = true;
                dataTable.Columns.Add("价格浮动tick数");
                dataTable.Columns["价格浮动tick数"].ReadOnly = true;
                dataTable.Columns.Add("生效时间");
                dataTable.Columns["生效时间"].ReadOnly = true;
                dataTable.Columns.Add("客户号");
                dataTable.Columns["客户号"].ReadOnly = true;
                dataTable.Columns.Add("股东代码");
                dataTable.Columns["股东代码"].ReadOnly = true;

                // Gives nine values for 13 columns. Custom price 9.05 fills 价格/保护价, and the float,
                // window, client and shareholder columns stay DBNull.
                dataTable.Rows.Add(new object[] { "条件单", "600000.SH", "价格触发", "最新价>=9", "自定义价格", "9.05", "1000", "买入", "极星后台" });
                // The tenth value, 1, goes into 价格浮动tick数 and moves the 买一价 price by one tick, as
                // the guide allows for 卖一价, 最新价 and 买一价.
                dataTable.Rows.Add(new object[] { "条件单", "600000.SH", "价格触发", "最新价>=9", "买一价", "0", "1000", "买入", "极星后台", "1" });
                // A full 13-value row: an effective window of 09:40:00-14:40:00 plus an explicit
                // client number and shareholder code for users holding several.
                dataTable.Rows.Add(new object[] { "条件单", "600000.SH", "价格触发", "卖一价>=9", "最优五档成交转撤销", "0", "1000", "买入", "极星后台", "0", "09:40:00-14:40:00", "300000088888", "A123456789" });
                dataTable.Rows.Add(new object[] { "条件单", "600000.SH", "时间触发", "10:20:20", "自定义价格", "9.05", "1000", "买入", "极星后台", "0" });
                // The empty 生效时间 string matches the guide note that time triggers need no
                // effective window.
                dataTable.Rows.Add(new object[] { "条件单", "600000.SH", "时间触发", "10:20:20", "最优五档成交转撤销", "0", "1000", "卖出", "极星后台", "0", "", "300000088888", "A123456789" });
            }
            else if (assetType == AppAssetType.FUTURE)
            {
                // Limit rows carry their price in 委托价格. Market rows leave it empty, since the
                // guide requires a price only for 限价.
                dataTable.Rows.Add(new object[] { "条件单", "ag2206", "价格触发", "卖一价<=4700", "限价", "4700", "10", "买入", "开仓" });
                dataTable.Rows.Add(new object[] { "条件单", "ag2206", "价格触发", "最新价<=4700", "市价", "", "10", "买入", "平仓" });
                dataTable.Rows.Add(new object[] { "条件单", "ag2206", "价格触发", "买一价>=4730", "限价", "4730", "10", "卖出", "开仓" });
                dataTable.Rows.Add(new object[] { "条件单", "ag2206", "价格触发", "最新价>=4730", "市价", "", "10", "卖出", "平仓" });
            }

            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Builds the guide and sample sheet for 止盈单 take-profit orders. For FUTURE the order
        /// closes a held position given as 多仓 or 空仓, and the trigger direction follows the side:
        /// long positions use &gt;=, short positions use &lt;=. Other asset types use the stock
        /// layout with optional pricing and routing fields. The sample sheet has 7 columns for
        /// FUTURE and 11 for SPOT or MARGIN. Any other value keeps only the four base stock columns
        /// and adds no rows.
        /// </summary>
        private void InitZYDData()
        {
            DataTable dataTable1 = new DataTable();
            dataTable1.Columns.Add("表头列");
            dataTable1.Columns["表头列"].ReadOnly = true;
            dataTable1.Columns.Add("是否必填");
            dataTable1.Columns["是否必填"].ReadOnly = true;
            dataTable1.Columns.Add("字段说明");
            dataTable1.Columns["字段说明"].ReadOnly = true;
            dataTable1.Columns.Add("取值");
            dataTable1.Columns["取值"].ReadOnly = true;

            InitIllustrateData(dataTable1);

            dataTable1.Rows.Add(new object[] { "策略类型", "必填", "固定值(止盈单)", "止盈单" });

            if (assetType == AppAssetType.FUTURE)
            {
                dataTable1.Rows.Add(new object[] { "持仓期货代码", "必填", "持仓期货代码", "ag2206" });
                dataTable1.Rows.Add(new object[] { "持仓多空", "必填", "持仓多空方向", "多仓|空仓" });
                dataTable1.Rows.Add(new object[] { "触发条件", "必填", "填写对应的价格触发条件", "多仓：最新价>=4730|空仓：最新价<=4700" });
                dataTable1.Rows.Add(new object[] { "价格类型", "必填", "委托价格类型", "限价|市价" });
                dataTable1.Rows.Add(new object[] { "委托价格", "选填", "价格类型为限价时必填", "委托价格" });
                dataTable1.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10|20|..." });
            }

            else
            {
                dataTable1.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
                // A trigger may be absolute (9), a percentage (3%), or relative to the diluted
                // cost price, where *103% means 3% above that cost.
                dataTable1.Rows.Add(new object[] { "触发条件", "必填", "填写对应的价格触发条件", "价格触发：最新价>=9|最新价>=3%|最新价>=摊薄成本价*103%" });
                dataTable1.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10000|50000|..." });
                dataTable1.Rows.Add(new object[] { "条件单类型", "选填", "条件单的类型", "快速柜台|极星后台|极星快速后台，默认极星后台" });
                // Pricing is optional here and falls back to 最优五档成交转撤销, unlike the conditional
                // order, where 委托报价 is required.
                dataTable1.Rows.Add(new object[] { "委托报价", "选填", "默认为最优五档成交转撤销", "最优五档成交转撤销|最优五档成交转限价|自定义价格|卖一价|最新价|买一价|涨停价|跌停价" });

                dataTable1.Rows.Add(new object[] { "价格/保护价", "选填", "价格类型=自定义价格时必填", "委托价格，支持浮动" });
                dataTable1.Rows.Add(new object[] { "价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1" });
                dataTable1.Rows.Add(new object[] { "生效时间", "选填", "仅极星后台|极星快速后台支持，默认为09:30:03-14:56:57", "09:40:00-14:40:00" });
                dataTable1.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888" });
                dataTable1.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678" });
            }
            gc_Cell.DataSource = dataTable1;


            // The base columns differ by asset type. The optional stock columns that follow are
            // appended after 委托数量, so the stock rows put 条件单类型 fifth.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("策略类型");
            dataTable.Columns["策略类型"].ReadOnly = true;
            if (assetType == AppAssetType.FUTURE)
            {
                dataTable.Columns.Add("持仓期货代码");
                dataTable.Columns["持仓期货代码"].ReadOnly = true;
                dataTable.Columns.Add("持仓多空");
                dataTable.Columns["持仓多空"].ReadOnly = true;
                dataTable.Columns.Add("触发条件");
                dataTable.Columns["触发条件"].ReadOnly = true;
                dataTable.Columns.Add("价格类型");
                dataTable.Columns["价格类型"].ReadOnly = true;
                dataTable.Columns.Add("委托价格");
                dataTable.Columns["委托价格"].ReadOnly = true;
                dataTable.Columns.Add("委托数量");
                dataTable.Columns["委托数量"].ReadOnly = true;
            }
            else
            {
                dataTable.Columns.Add("股票代码");
                dataTable.Columns["股票代码"].ReadOnly = true;
                dataTable.Columns.Add("触发条件");
                dataTable.Columns["触发条件"].ReadOnly = true;
                dataTable.Columns.Add("委托数量");
                dataTable.Columns["委托数量"].ReadOnly = true;
            }

            if (assetType == AppAssetType.SPOT || assetType == AppAssetType.MARGIN)
            {
                dataTable.Columns.Add("条件单类型");
                dataTable.Columns["条件单类型"].ReadOnly = true;
                dataTable.Columns.Add("委托报价");
                dataTable.Columns["委托报价"].ReadOnly = true;
                dataTable.Columns.Add("价格/保护价");
                dataTable.Columns["价格/保护价"].ReadOnly = true;
                dataTable.Columns.Add("价格浮动tick数");
                dataTable.Columns["价格浮动tick数"].ReadOnly = true;
                dataTable.Columns.Add("生效时间");
                dataTable.Columns["生效时间"].ReadOnly = true;
                dataTable.Columns.Add("客户号");
                dataTable.Columns["客户号"].ReadOnly = true;
                dataTable.Columns.Add("股东代码");
                dataTable.Columns["股东代码"].ReadOnly = true;

                // Gives five values, stopping at 条件单类型. Pricing, float, window and account fields
                // stay DBNull, leaving the guide's defaults to describe them.
                dataTable.Rows.Add(new object[] { "止盈单", "600000.SH", "最新价>=9", "1000", "极星后台"});
                dataTable.Rows.Add(new object[] { "止盈单", "600000.SH", "最新价>=9", "1000", "极星后台", "自定义价格", "8.8" });
                dataTable.Rows.Add(new object[] { "止盈单", "600000.SH", "最新价>=3%", "1000", "极星后台" });
                // The eighth value, 1, is the tick float applied to 买一价; 0 in 价格/保护价 shows that no
                // custom price is given.
                dataTable.Rows.Add(new object[] { "止盈单", "600000.SH", "最新价>=3%", "1000", "极星后台", "买一价", "0", "1" });
                // A full 11-value row using the cost-based trigger, 卖一价 lowered by one tick, an
                // explicit window, and account codes.
                dataTable.Rows.Add(new object[] { "止盈单", "600000.SH", "最新价>=摊薄成本价*103%", "1000", "极星后台", "卖一价", "0", "-1", "09:40:00-14:40:00", "300000088888", "A123456789" });
            }
            else if (assetType == AppAssetType.FUTURE)
            {
                // Futures rows pair each side with its trigger direction and show one limit and
                // one market variant each; market rows leave 委托价格 empty.
                dataTable.Rows.Add(new object[] { "止盈单", "ag2206", "多仓", "买一价>=4730", "限价", "4730", "10" });
                dataTable.Rows.Add(new object[] { "止盈单", "ag2206", "多仓", "最新价>=4730", "市价", "", "10" });
                dataTable.Rows.Add(new object[] { "止盈单", "ag2206", "空仓", "卖一价<=4700", "限价", "4700", "10" });
                dataTable.Rows.Add(new object[] { "止盈单", "ag2206", "空仓", "最新价<=4700", "市价", "", "10" });
            }

            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Builds the guide and sample sheet for 动态止盈单 dynamic take-profit orders. Unlike the other
        /// conditional layouts it never reads assetType, so every asset type gets the same
        /// stock-only tables. It adds 从最高点回落, a pullback from the high given in ticks, right after
        /// 委托数量.
        /// </summary>
        private void InitDZYDData()
        {
            DataTable dataTable1 = new DataTable();
            dataTable1.Columns.Add("表头列");
            dataTable1.Columns["表头列"].ReadOnly = true;
            dataTable1.Columns.Add("是否必填");
            dataTable1.Columns["是否必填"].ReadOnly = true;
            dataTable1.Columns.Add("字段说明");
            dataTable1.Columns["字段说明"].ReadOnly = true;
            dataTable1.Columns.Add("取值");
            dataTable1.Columns["取值"].ReadOnly = true;

            InitIllustrateData(dataTable1);

            dataTable1.Rows.Add(new object[] { "策略类型", "必填", "固定值(动态止盈单)", "动态止盈单" });

            dataTable1.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dataTable1.Rows.Add(new object[] { "触发条件", "必填", "填写对应的价格触发条件", "价格触发：最新价>=9|最新价>=3%|最新价>=摊薄成本价*103%" });
            dataTable1.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10000|50000|..." });
            // The pullback is a tick count; the sample rows use 1, 3 and 5.
            dataTable1.Rows.Add(new object[] { "从最高点回落", "必填", "指定Tick", "3" });
            dataTable1.Rows.Add(new object[] { "委托报价", "选填", "默认为最优五档成交转撤销", "最优五档成交转撤销|最优五档成交转限价|自定义价格|卖一价|最新价|买一价|涨停价|跌停价" });
            dataTable1.Rows.Add(new object[] { "价格/保护价", "选填", "价格类型=自定义价格时必填", "委托价格，支持浮动" });
            dataTable1.Rows.Add(new object[] { "价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1" });
            dataTable1.Rows.Add(new object[] { "生效时间", "选填", "仅极星后台|极星快速后台支持，默认为09:30:03-14:56:57", "09:40:00-14:40:00" });
            // This order type offers only the two 极星 back ends, without 快速柜台, and defaults to
            // 极星后台.
            dataTable1.Rows.Add(new object[] { "条件单类型", "选填", "条件单的类型", "极星后台|极星快速后台，默认极星后台" });
            dataTable1.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888" });
            dataTable1.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678" });
            gc_Cell.DataSource = dataTable1;


            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("策略类型");
            dataTable.Columns["策略类型"].ReadOnly = true;

            dataTable.Columns.Add("股票代码");
            dataTable.Columns["股票代码"].ReadOnly = true;
            dataTable.Columns.Add("触发条件");
            dataTable.Columns["触发条件"].ReadOnly = true;
            dataTable.Columns.Add("委托数量");
            dataTable.Columns["委托数量"].ReadOnly = true;
            dataTable.Columns.Add("从最高点回落");
            dataTable.Columns["从最高点回落"].ReadOnly = true;

            dataTable.Columns.Add("委托报价");
            dataTable.Columns["委托报价"].ReadOnly = true;
            dataTable.Columns.Add("价格/保护价");
            dataTable.Columns["价格/保护价"].ReadOnly = true;
            dataTable.Columns.Add("价格浮动tick数");
            dataTable.Columns["价格浮动tick数"].ReadOnly = true;
            dataTable.Columns.Add("生效时间");
            dataTable.Columns["生效时间"].ReadOnly = true;
            // 条件单类型 comes after 生效时间 in this sheet, while the conditional and take-profit sheets
            // put it before their pricing columns. Sample values here must follow this order.
            dataTable.Columns.Add("条件单类型");
            dataTable.Columns["条件单类型"].ReadOnly = true;
            dataTable.Columns.Add("客户号");
            dataTable.Columns["客户号"].ReadOnly = true;
            dataTable.Columns.Add("股东代码");
            dataTable.Columns["股东代码"].ReadOnly = true;

            // Gives five values: trigger, quantity and a 3-tick pullback. Every optional column
            // after that stays DBNull.
            dataTable.Rows.Add(new object[] { "动态止盈单", "600000.SH", "最新价>=9", "1000", "3"});
            dataTable.Rows.Add(new object[] { "动态止盈单", "600000.SH", "最新价>=9", "1000", "5", "自定义价格", "8.8" });
            dataTable.Rows.Add(new object[] { "动态止盈单", "600000.SH", "最新价>=3", "1000", "1" });
            // The eighth value, 1, floats the 买一价 price by one tick, and the 0 before it leaves
            // 价格/保护价 without a custom price.
            dataTable.Rows.Add(new object[] { "动态止盈单", "600000.SH", "最新价>=3", "1000", "1", "买一价", "0", "1" });
            // A full 12-value row. Because of the column order above, 极星快速后台 goes in the tenth
            // position, after the effective window 09:40:00-14:40:00.
            dataTable.Rows.Add(new object[] { "动态止盈单", "600000.SH", "最新价>=摊薄成本价*103%", "1000", "3", "卖一价", "0", "-1", "09:40:00-14:40:00", "极星快速后台", "300000088888", "A123456789" });

            gc_Data.DataSource = dataTable;
            gv_Data.PopulateColumns();
        }
    }
}
