/*
 * Builds the column-format help for algorithmic order imports in four variants: TWAP+, limit TWAP,
 * VWAP and limit VWAP. Each method fills one DataTable that describes each import column (header,
 * whether it is required, the meaning, example values) and binds it to gc_Cell. It then fills a
 * second table with sample rows laid out in import column order and binds it to gc_Data. The
 * methods share the assetType field, which adds a margin-buy side option for stocks, and the two
 * grid controls, so the most recent call decides what both grids show. Each call replaces the
 * previous data sources.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fills the TWAP+ help and sample grids. Unlike the other three formats, this one has
        /// quantity-calculation, min/max quantity and tail-order columns, and it has no retry-count
        /// or minimum-single-order columns.
        /// </summary>
        private void InitLimitTwapAddData()
        {
            // The description table has four read-only string columns. Values can still be
            // supplied when rows are added, but edits to existing rows made later through the
            // bound grid are rejected.
            DataTable dt = new DataTable();
            dt.Columns.Add("表头列", typeof(string));
            dt.Columns["表头列"].ReadOnly = true;
            dt.Columns.Add("是否必填", typeof(string));
            dt.Columns["是否必填"].ReadOnly = true;
            dt.Columns.Add("字段说明", typeof(string));
            dt.Columns["字段说明"].ReadOnly = true;
            dt.Columns.Add("示例", typeof(string));
            dt.Columns["示例"].ReadOnly = true;
            // This runs after the four columns exist and before the per-field rows, so it can rely
            // on those columns being in place. Anything it adds to the table comes before the
            // field rows.
            InitIllustrateData(dt);
            dt.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dt.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            // Only the stock asset type offers margin buy (融资买入) as a side. Every other asset type
            // gets plain buy and sell only.
            if (this.assetType == AppAssetType.Stock)
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }

            dt.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            // The quantity is the total target. The description text says any amount above the
            // maximum single order size is split into child orders on the back end.
            dt.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dt.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dt.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dt.Rows.Add(new object[] { "算法类型", "必填", "固定值(TWAP+)", "TWAP+" });
            // Times are written as six-digit HHmmss strings. For example, 094500 is 09:45:00, and
            // the window in this example runs from 09:45:00 to 13:30:00.
            dt.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dt.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            dt.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒。间隔>0为指定间隔", "30" });
            dt.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "对手价一|本方价一|最新价" });
            dt.Rows.Add(new object[] { "算法委托价格", "选填", "算法默认为0", "0" });
            // A worked example of the 时间比例 (time-ratio) mode from the text: with a 110500–112500
            // window (20 minutes), a 5-minute pause and a target of 1000, the order sends 15/20 ×
            // 1000 = 750. Under 全部成交 the pause is ignored and the full 1000 is spread over the run
            // time.
            dt.Rows.Add(new object[] { "算法暂停后运行类型", "必填", "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ", "全部成交|时间比例" });
            dt.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型,算法只支持数量", "数量" });
            // The float type accepts either a percentage (a plain number, defaulting to 0) or a
            // tick offset written as 浮动N. For example, 浮动-2 means two ticks the other way.
            dt.Rows.Add(new object[] { "价格浮动类型", "选填", "分比例浮动和Tick值浮动，默认为0(比例),Tick值浮动写法为浮动1，浮动-2等", "0(%)|1.5(%)|-1.2(%)|浮动1|浮动-2" });
            dt.Rows.Add(new object[] { "价格区间类型", "选填", "默认为不启用", "不启用|启用上限|启用下限|启用上下限" });
            dt.Rows.Add(new object[] { "区间价格", "选填", "价格区间类型选择启用则要填入对应价格", "启用上限:15  启用下限 13  启用上下限 13-15" });
            // Only the 指定 (specified) calculation type needs the two rows that follow to be
            // filled. The other three types leave the minimum and maximum empty so they are
            // computed automatically.
            dt.Rows.Add(new object[] { "数量计算类型", "选填", "低费用|低冲击|自动|指定 4种类型，默认为自动类型，当类型为指定时，应填入最小和最大的委托数量", "低费用|低冲击|自动|指定" });
            dt.Rows.Add(new object[] { "最小委托数量", "选填", "默认为空，自动计算最小委托数量", "" });
            dt.Rows.Add(new object[] { "最大委托数量", "选填", "默认为空，自动计算最大委托数量", "" });
            dt.Rows.Add(new object[] { "尾单处理", "必填", "处理类型：全部成交|忽略", "全部成交|忽略" });

            this.gc_Cell.DataSource = dt;
            // set value
            DataTable showData = new DataTable();
            // The sample table's columns must stay in this exact order, because every sample row
            // below is a positional object array. Adding, removing or reordering a column here
            // shifts every value in those rows into the wrong column.
            showData.Columns.Add("股票代码", typeof(string));
            showData.Columns["股票代码"].ReadOnly = true;
            showData.Columns.Add("委托类型", typeof(string));
            showData.Columns["委托类型"].ReadOnly = true;
            showData.Columns.Add("买卖方向", typeof(string));
            showData.Columns["买卖方向"].ReadOnly = true;
            showData.Columns.Add("价格类型", typeof(string));
            showData.Columns["价格类型"].ReadOnly = true;
            showData.Columns.Add("委托价格", typeof(string));
            showData.Columns["委托价格"].ReadOnly = true;
            showData.Columns.Add("委托数量", typeof(string));
            showData.Columns["委托数量"].ReadOnly = true;
            showData.Columns.Add("客户号", typeof(string));
            showData.Columns["客户号"].ReadOnly = true;
            showData.Columns.Add("股东号", typeof(string));
            showData.Columns["股东号"].ReadOnly = true;
            showData.Columns.Add("算法类型", typeof(string));
            showData.Columns["算法类型"].ReadOnly = true;
            showData.Columns.Add("开始时间", typeof(string));
            showData.Columns["开始时间"].ReadOnly = true;
            showData.Columns.Add("结束时间", typeof(string));
            showData.Columns["结束时间"].ReadOnly = true;
            showData.Columns.Add("下单间隔", typeof(string));
            showData.Columns["下单间隔"].ReadOnly = true;
            showData.Columns.Add("算法价格类型", typeof(string));
            showData.Columns["算法价格类型"].ReadOnly = true;
            showData.Columns.Add("算法价格", typeof(string));
            showData.Columns["算法价格"].ReadOnly = true;
            showData.Columns.Add("算法暂停后运行类型", typeof(string));
            showData.Columns["算法暂停后运行类型"].ReadOnly = true;
            showData.Columns.Add("下单类型", typeof(string));
            showData.Columns["下单类型"].ReadOnly = true;
            showData.Columns.Add("价格浮动类型", typeof(string));
            showData.Columns["价格浮动类型"].ReadOnly = true;
            showData.Columns.Add("价格区间类型", typeof(string));
            showData.Columns["价格区间类型"].ReadOnly = true;
            showData.Columns.Add("区间价格", typeof(string));
            showData.Columns["区间价格"].ReadOnly = true;
            showData.Columns.Add("数量计算类型", typeof(string));
            showData.Columns["数量计算类型"].ReadOnly = true;
            showData.Columns.Add("最小委托数量", typeof(string));
            showData.Columns["最小委托数量"].ReadOnly = true;
            showData.Columns.Add("最大委托数量", typeof(string));
            showData.Columns["最大委托数量"].ReadOnly = true;
            showData.Columns.Add("尾单处理", typeof(string));
            showData.Columns["尾单处理"].ReadOnly = true;

            // Each sample row here supplies all 23 values, one per column. If an array has more
            // values than the table has columns, Rows.Add throws.
            showData.Rows.Add(new object[] { "600021.SH", "算法", "买入", "", "", "1000", "", "", "TWAP+", "110500",
                "112500", "30", "本方价一", "0", "全部成交", "数量", "1", "", "", "低冲击", "", "", "全部成交" });
            // This row shows a price band: 启用上下限 with 13-14 bounds the price between 13 and 14.
            // The -1 in the float column is a percentage offset, since it has no 浮动 prefix.
            showData.Rows.Add(new object[] { "600004.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP+", "110500",
                "112500", "30", "本方价一", "0", "全部成交", "数量", "-1", "启用上下限", "13-14", "自动", "", "", "忽略" });
            showData.Rows.Add(new object[] { "600006.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP+", "110500",
                "112500", "30", "本方价一", "0", "时间比例", "数量", "-1", "启用下限", "6", "低费用", "", "", "全部成交" });
            // This row is the only sample using 指定. It fills the minimum and maximum order
            // quantities with 1000 and 2000, which the description rows require for that type.
            showData.Rows.Add(new object[] { "600009.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP+", "110500",
                "112500", "30", "本方价一", "0", "时间比例", "数量", "-1", "启用下限", "6", "指定", "1000", "2000", "忽略" });

            // Assigning a new DataTable replaces whatever sample data the grid showed for the
            // previous format.
            this.gc_Data.DataSource = showData;
            // PopulateColumns rebuilds the view's columns from the table that was just bound.
            // Without it, the view would keep the previous format's columns, and headers would
            // mismatch or values would be missing.
            gv_Data.PopulateColumns();
        }
        /// <summary>
        /// Fills the limit TWAP help and sample grids. It differs from TWAP+ by dropping the
        /// quantity-calculation and tail-order columns and adding a retry count and a minimum
        /// single-order quantity, for 21 sample columns in total.
        /// </summary>
        private void InitLimitTwapData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("表头列", typeof(string));
            dt.Columns["表头列"].ReadOnly = true;
            dt.Columns.Add("是否必填", typeof(string));
            dt.Columns["是否必填"].ReadOnly = true;
            dt.Columns.Add("字段说明", typeof(string));
            dt.Columns["字段说明"].ReadOnly = true;
            dt.Columns.Add("示例", typeof(string));
            dt.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dt);
            dt.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dt.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (this.assetType == AppAssetType.Stock)
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dt.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dt.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dt.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dt.Rows.Add(new object[] { "算法类型", "必填", "固定值(TWAP)", "TWAP" });
            dt.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dt.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            dt.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒。间隔>0为指定间隔", "30" });
            dt.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "对手价一|本方价一|最新价" });
            dt.Rows.Add(new object[] { "算法委托价格", "选填", "算法默认为0", "0" });
            dt.Rows.Add(new object[] { "算法暂停后运行类型", "必填", "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ", "全部成交|时间比例" });
            dt.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型,算法只支持数量", "数量" });
            dt.Rows.Add(new object[] { "价格浮动类型", "选填", "分比例浮动和Tick值浮动，默认为0(比例),Tick值浮动写法为浮动1，浮动-2等", "0(%)|1.5(%)|-1.2(%)|浮动1|浮动-2" });
            dt.Rows.Add(new object[] { "价格区间类型", "选填", "默认为不启用", "不启用|启用上限|启用下限|启用上下限" });
            // In this variant the range price can be an absolute price or a percentage change
            // measured from the previous close, for example an upper limit of 2%.
            dt.Rows.Add(new object[]
            {
                "区间价格", "选填", "价格区间类型选择启用则要填入对应价格或者涨幅比例(以昨收盘价格计算)",
                "启用上限:15 启用上限:2%  启用下限 13 启用下限 -3  启用上下限 5%-3%"
            });
            // The retry count must be written as 次数N. Each failed order decrements it and the algo
            // order ends at 0. With 次数5 the order stops after the fifth failure, and -1 or blank
            // means it keeps retrying.
            dt.Rows.Add(new object[]
            {
                "错误重试次数", "选填", "(填写的话，注意格式【次数N】)错误重试次数：每次下单失败减一，次数为0则算法单结束。-1为总是重试。不填默认为-1。",
                "次数5|次数1|次数10|次数-1"
            });
            // A minimum quantity for each child order; the description gives 0 as the algorithm
            // default.
            dt.Rows.Add(new object[] { "单笔最小委托数量", "选填", "算法默认为0", "0|1000" });

            this.gc_Cell.DataSource = dt;
            // set value
            DataTable showData = new DataTable();
            showData.Columns.Add("股票代码", typeof(string));
            showData.Columns["股票代码"].ReadOnly = true;
            showData.Columns.Add("委托类型", typeof(string));
            showData.Columns["委托类型"].ReadOnly = true;
            showData.Columns.Add("买卖方向", typeof(string));
            showData.Columns["买卖方向"].ReadOnly = true;
            showData.Columns.Add("价格类型", typeof(string));
            showData.Columns["价格类型"].ReadOnly = true;
            showData.Columns.Add("委托价格", typeof(string));
            showData.Columns["委托价格"].ReadOnly = true;
            showData.Columns.Add("委托数量", typeof(string));
            showData.Columns["委托数量"].ReadOnly = true;
            showData.Columns.Add("客户号", typeof(string));
            showData.Columns["客户号"].ReadOnly = true;
            showData.Columns.Add("股东号", typeof(string));
            showData.Columns["股东号"].ReadOnly = true;
            showData.Columns.Add("算法类型", typeof(string));
            showData.Columns["算法类型"].ReadOnly = true;
            showData.Columns.Add("开始时间", typeof(string));
            showData.Columns["开始时间"].ReadOnly = true;
            showData.Columns.Add("结束时间", typeof(string));
            showData.Columns["结束时间"].ReadOnly = true;
            showData.Columns.Add("下单间隔", typeof(string));
            showData.Columns["下单间隔"].ReadOnly = true;
            showData.Columns.Add("算法价格类型", typeof(string));
            showData.Columns["算法价格类型"].ReadOnly = true;
            showData.Columns.Add("算法价格", typeof(string));
            showData.Columns["算法价格"].ReadOnly = true;
            showData.Columns.Add("算法暂停后运行类型", typeof(string));
            showData.Columns["算法暂停后运行类型"].ReadOnly = true;
            showData.Columns.Add("下单类型", typeof(string));
            showData.Columns["下单类型"].ReadOnly = true;
            showData.Columns.Add("价格浮动类型", typeof(string));
            showData.Columns["价格浮动类型"].ReadOnly = true;
            showData.Columns.Add("价格区间类型", typeof(string));
            showData.Columns["价格区间类型"].ReadOnly = true;
            showData.Columns.Add("区间价格", typeof(string));
            showData.Columns["区间价格"].ReadOnly = true;
            showData.Columns.Add("错误重试次数", typeof(string));
            showData.Columns["错误重试次数"].ReadOnly = true;
            showData.Columns.Add("单笔最小委托数量", typeof(string));
            showData.Columns["单笔最小委托数量"].ReadOnly = true;
            // These rows supply only 20 of the 21 values. Rows.Add leaves the trailing 单笔最小委托数量
            // cell as DBNull, so the grid shows it empty rather than as an empty string.
            showData.Rows.Add(new object[] { "600021.SH", "算法", "买入", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "本方价一", "0", "全部成交", "数量", "1", "", "", "次数5" });
            showData.Rows.Add(new object[] { "600004.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "本方价一", "0", "全部成交", "数量", "-1", "启用上下限", "13-14", "次数1" });
            showData.Rows.Add(new object[] { "600006.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "本方价一", "0", "时间比例", "数量", "-1", "启用下限", "6", "次数5" });
            // This is the only limit-TWAP sample that fills all 21 columns, showing a minimum
            // single-order quantity of 1000.
            showData.Rows.Add(new object[] { "600009.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "本方价一", "0", "时间比例", "数量", "-1", "启用下限", "6", "次数5", "1000" });

            this.gc_Data.DataSource = showData;
            gv_Data.PopulateColumns();
        }


        /// <summary>
        /// Fills the VWAP help and sample grids. This variant adds historical sample start and end
        /// dates and uses the single price type 五档转撤销. The description text marks the float and
        /// range fields as ignored for this market-price style, so they are blank in the samples.
        /// </summary>
        private void InitVwapData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("表头列", typeof(string));
            dt.Columns["表头列"].ReadOnly = true;
            dt.Columns.Add("是否必填", typeof(string));
            dt.Columns["是否必填"].ReadOnly = true;
            dt.Columns.Add("字段说明", typeof(string));
            dt.Columns["字段说明"].ReadOnly = true;
            dt.Columns.Add("示例", typeof(string));
            dt.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dt);
            dt.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dt.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (this.assetType == AppAssetType.Stock)
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dt.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dt.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dt.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dt.Rows.Add(new object[] { "算法类型", "必填", "固定值(VWAP)", "VWAP" });
            dt.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dt.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            dt.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒。间隔>0为指定间隔", "30" });
            // Sample dates are yyyyMMdd strings that bound the history used for the volume
            // profile. Per the text, they default to T-7 and T-1 when left blank.
            dt.Rows.Add(new object[] { "算法样本开始日期", "选填", "样本开始日期，统计历史交易量的开始日期,计算期间内的成交量分布。默认开始日期取T-7日。", "20211005" });
            dt.Rows.Add(new object[] { "算法样本结束日期", "选填", "样本结束日期，统计历史交易量的结合日期,计算期间内的成交量分布。默认结束日期取T-1日", "20211115" });
            dt.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "五档转撤销" });
            dt.Rows.Add(new object[] { "算法委托价格", "选填", "算法默认为0", "0" });
            dt.Rows.Add(new object[] { "算法暂停后运行类型", "必填", "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ", "全部成交|时间比例" });
            dt.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型,,算法只支持数量", "数量" });
            // These three rows have no example value because, for this format, the description
            // says they are ignored.
            dt.Rows.Add(new object[] { "价格浮动类型", "选填", "市价忽略,默认为空", "" });
            dt.Rows.Add(new object[] { "价格区间类型", "选填", "市价忽略,默认为空", "" });
            dt.Rows.Add(new object[] { "区间价格", "选填", "市价忽略,默认为空", "" });
            dt.Rows.Add(new object[] { "错误重试次数", "选填", "(填写的话，注意格式【次数N】)错误重试次数：每次下单失败减一，次数为0则算法单结束。-1为总是重试，不填默认为-1", "次数5 次数1 次数10" });
            dt.Rows.Add(new object[] { "单笔最小委托数量", "选填", "算法默认为0", "0|1000" });

            this.gc_Cell.DataSource = dt;
            // set value
            DataTable showData = new DataTable();
            // This VWAP table has 23 columns: the 12 shared leading columns, the two sample dates,
            // and the remaining nine.
            showData.Columns.Add("股票代码", typeof(string));
            showData.Columns["股票代码"].ReadOnly = true;
            showData.Columns.Add("委托类型", typeof(string));
            showData.Columns["委托类型"].ReadOnly = true;
            showData.Columns.Add("买卖方向", typeof(string));
            showData.Columns["买卖方向"].ReadOnly = true;
            showData.Columns.Add("价格类型", typeof(string));
            showData.Columns["价格类型"].ReadOnly = true;
            showData.Columns.Add("委托价格", typeof(string));
            showData.Columns["委托价格"].ReadOnly = true;
            showData.Columns.Add("委托数量", typeof(string));
            showData.Columns["委托数量"].ReadOnly = true;
            showData.Columns.Add("客户号", typeof(string));
            showData.Columns["客户号"].ReadOnly = true;
            showData.Columns.Add("股东号", typeof(string));
            showData.Columns["股东号"].ReadOnly = true;
            showData.Columns.Add("算法类型", typeof(string));
            showData.Columns["算法类型"].ReadOnly = true;
            showData.Columns.Add("开始时间", typeof(string));
            showData.Columns["开始时间"].ReadOnly = true;
            showData.Columns.Add("结束时间", typeof(string));
            showData.Columns["结束时间"].ReadOnly = true;
            showData.Columns.Add("下单间隔", typeof(string));
            showData.Columns["下单间隔"].ReadOnly = true;
            showData.Columns.Add("样本开始日期", typeof(string));
            showData.Columns["样本开始日期"].ReadOnly = true;
            showData.Columns.Add("样本结束日期", typeof(string));
            showData.Columns["样本结束日期"].ReadOnly = true;
            showData.Columns.Add("算法价格类型", typeof(string));
            showData.Columns["算法价格类型"].ReadOnly = true;
            showData.Columns.Add("算法价格", typeof(string));
            showData.Columns["算法价格"].ReadOnly = true;
            showData.Columns.Add("算法暂停后运行类型", typeof(string));
            showData.Columns["算法暂停后运行类型"].ReadOnly = true;
            showData.Columns.Add("下单类型", typeof(string));
            showData.Columns["下单类型"].ReadOnly = true;
            showData.Columns.Add("价格浮动类型", typeof(string));
            showData.Columns["价格浮动类型"].ReadOnly = true;
            showData.Columns.Add("价格区间类型", typeof(string));
            showData.Columns["价格区间类型"].ReadOnly = true;
            showData.Columns.Add("区间价格", typeof(string));
            showData.Columns["区间价格"].ReadOnly = true;
            showData.Columns.Add("错误重试次数", typeof(string));
            showData.Columns["错误重试次数"].ReadOnly = true;
            showData.Columns.Add("单笔最小委托数量", typeof(string));
            showData.Columns["单笔最小委托数量"].ReadOnly = true;
            // This row supplies only 17 values. The six trailing cells, from 下单类型 through
            // 单笔最小委托数量, are left as DBNull, which shows that optional trailing columns can simply
            // be omitted.
            showData.Rows.Add(new object[] { "600000.SH", "算法", "买入", "", "", "1000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "五档转撤销", "0", "全部成交" });
            showData.Rows.Add(new object[] { "600004.SH", "算法", "买入", "", "", "1000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "五档转撤销", "0", "全部成交", "数量", "", "", "", "次数5" });
            showData.Rows.Add(new object[] { "600006.SH", "算法", "卖出", "", "", "10000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "五档转撤销", "0", "全部成交", "数量", "", "", "", "次数5" });
            // The last VWAP sample fills all 23 columns, including 次数10 and a minimum single-order
            // quantity of 1000. It also uses the time-ratio pause mode.
            showData.Rows.Add(new object[] { "600021.SH", "算法", "卖出", "", "", "1000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "五档转撤销", "0", "时间比例", "数量", "", "", "", "次数10", "1000" });

            // This binding replaces the previous format's sample table; the next line then
            // regenerates the view's columns to match.
            this.gc_Data.DataSource = showData;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Fills the limit VWAP help and sample grids. It keeps VWAP's sample dates but restores
        /// the limit price types (对手价一, 本方价一, 最新价) together with the float and price-range fields
        /// that plain VWAP ignores, and it also has 23 sample columns.
        /// </summary>
        private void InitLimitVwapData()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("表头列", typeof(string));
            dt.Columns["表头列"].ReadOnly = true;
            dt.Columns.Add("是否必填", typeof(string));
            dt.Columns["是否必填"].ReadOnly = true;
            dt.Columns.Add("字段说明", typeof(string));
            dt.Columns["字段说明"].ReadOnly = true;
            dt.Columns.Add("示例", typeof(string));
            dt.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dt);
            dt.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dt.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (this.assetType == AppAssetType.Stock)
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dt.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dt.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dt.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dt.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dt.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dt.Rows.Add(new object[] { "算法类型", "必填", "固定值(VWAP)", "VWAP" });
            dt.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dt.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            dt.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒。间隔>0为指定间隔", "30" });
            dt.Rows.Add(new object[] { "算法样本开始日期", "选填", "样本开始日期，统计历史交易量的开始日期,计算期间内的成交量分布。默认开始日期取T-7日。", "20211005" });
            dt.Rows.Add(new object[] { "算法样本结束日期", "选填", "样本结束日期，统计历史交易量的结合日期,计算期间内的成交量分布。默认结束日期取T-1日", "20211115" });
            dt.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "对手价一|本方价一|最新价" });
            dt.Rows.Add(new object[] { "算法委托价格", "选填", "算法默认为0", "0" });
            dt.Rows.Add(new object[] { "算法暂停后运行类型", "必填", "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ", "全部成交|时间比例" });
            dt.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型,,算法只支持数量", "数量" });
            dt.Rows.Add(new object[] { "价格浮动类型", "选填", "分比例浮动和Tick值浮动，默认为0(比例),Tick值浮动写法为浮动1，浮动-2等", "0(%)|1.5(%)|-1.2(%)|浮动1|浮动-2" });
            dt.Rows.Add(new object[] { "价格区间类型", "选填", "默认为不启用", "不启用|启用上限|启用下限|启用上下限" });
            // As in limit TWAP, the range price can be given either as absolute prices or as
            // percentages based on the previous close.
            dt.Rows.Add(new object[]
            {
                "区间价格", "选填", "价格区间类型选择启用则要填入对应价格或者涨幅比例(以昨收盘价格计算)",
                "启用上限:15 启用上限:3% 启用下限 13   启用上下限 13-15 启用上下限 5--2%"
            });
            dt.Rows.Add(new object[] { "错误重试次数", "选填", "(填写的话，注意格式【次数N】)错误重试次数：每次下单失败减一，次数为0则算法单结束。-1为总是重试，不填默认为-1", "次数5 次数1 次数10" });
            dt.Rows.Add(new object[] { "单笔最小委托数量", "选填", "算法默认为0", "0|1000" });

            this.gc_Cell.DataSource = dt;
            // set value
            DataTable showData = new DataTable();
            showData.Columns.Add("股票代码", typeof(string));
            showData.Columns["股票代码"].ReadOnly = true;
            showData.Columns.Add("委托类型", typeof(string));
            showData.Columns["委托类型"].ReadOnly = true;
            showData.Columns.Add("买卖方向", typeof(string));
            showData.Columns["买卖方向"].ReadOnly = true;
            showData.Columns.Add("价格类型", typeof(string));
            showData.Columns["价格类型"].ReadOnly = true;
            showData.Columns.Add("委托价格", typeof(string));
            showData.Columns["委托价格"].ReadOnly = true;
            showData.Columns.Add("委托数量", typeof(string));
            showData.Columns["委托数量"].ReadOnly = true;
            showData.Columns.Add("客户号", typeof(string));
            showData.Columns["客户号"].ReadOnly = true;
            showData.Columns.Add("股东号", typeof(string));
            showData.Columns["股东号"].ReadOnly = true;
            showData.Columns.Add("算法类型", typeof(string));
            showData.Columns["算法类型"].ReadOnly = true;
            showData.Columns.Add("开始时间", typeof(string));
            showData.Columns["开始时间"].ReadOnly = true;
            showData.Columns.Add("结束时间", typeof(string));
            showData.Columns["结束时间"].ReadOnly = true;
            showData.Columns.Add("下单间隔", typeof(string));
            showData.Columns["下单间隔"].ReadOnly = true;
            showData.Columns.Add("样本开始日期", typeof(string));
            showData.Columns["样本开始日期"].ReadOnly = true;
            showData.Columns.Add("样本结束日期", typeof(string));
            showData.Columns["样本结束日期"].ReadOnly = true;
            showData.Columns.Add("算法价格类型", typeof(string));
            showData.Columns["算法价格类型"].ReadOnly = true;
            showData.Columns.Add("算法价格", typeof(string));
            showData.Columns["算法价格"].ReadOnly = true;
            showData.Columns.Add("算法暂停后运行类型", typeof(string));
            showData.Columns["算法暂停后运行类型"].ReadOnly = true;
            showData.Columns.Add("下单类型", typeof(string));
            showData.Columns["下单类型"].ReadOnly = true;
            showData.Columns.Add("价格浮动类型", typeof(string));
            showData.Columns["价格浮动类型"].ReadOnly = true;
            showData.Columns.Add("价格区间类型", typeof(string));
            showData.Columns["价格区间类型"].ReadOnly = true;
            showData.Columns.Add("区间价格", typeof(string));
            showData.Columns["区间价格"].ReadOnly = true;
            showData.Columns.Add("错误重试次数", typeof(string));
            showData.Columns["错误重试次数"].ReadOnly = true;
            showData.Columns.Add("单笔最小委托数量", typeof(string));
            showData.Columns["单笔最小委托数量"].ReadOnly = true;
            // This row has 22 values, so the final 单笔最小委托数量 cell is DBNull. The 1 in the float
            // column is a +1% offset.
            showData.Rows.Add(new object[] { "600004.SH", "算法", "买入", "", "", "1000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "本方价一", "0", "全部成交", "数量","1", "", "", "次数5" });
            // Two sell samples use the same 13–15 band with a -1 percentage float. The 10000
            // quantity is one that the description says may be split on the back end when it
            // exceeds the single-order maximum.
            showData.Rows.Add(new object[] { "600006.SH", "算法", "卖出", "", "", "10000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "本方价一", "0", "全部成交", "数量","-1", "启用上下限", "13-15", "次数5" });
            showData.Rows.Add(new object[] { "600008.SH", "算法", "卖出", "", "", "10000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "本方价一", "0", "全部成交", "数量","-1", "启用上下限", "13-15", "次数5" });
            // The last value is the integer 1000 rather than a string. Rows.Add converts it to the
            // column's string type, so it displays like the other values.
            showData.Rows.Add(new object[] { "600021.SH", "算法", "卖出", "", "", "1000", "", "", "VWAP", "110500",
                "112500", "30", "20211015", "20211115", "本方价一", "0", "时间比例", "数量","-1", "启用上限", "13", "次数10",1000 });

            this.gc_Data.DataSource = showData;
            // The columns are regenerated after binding, so the view shows the 23 limit-VWAP
            // columns in place of the previous format's columns.
            gv_Data.PopulateColumns();
        }
    }
}
