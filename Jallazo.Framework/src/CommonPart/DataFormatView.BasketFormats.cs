/*
 * Fills the two grids of this view for one basket import layout at a time. gc_Cell gets a
 * description table with one row per field: header name, required or optional, explanation, and
 * allowed values or an example. gc_Data gets a sample table whose columns use those header names
 * in the same order, plus example rows. Each Init method builds both DataTables, hands the
 * description table to InitIllustrateData before adding its rows, binds both tables, then calls
 * gv_Data.PopulateColumns. Calling any Init method replaces whatever an earlier one bound.
 * lblTip_Click opens a guide PDF picked by DataType.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Cache;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : DevExpress.XtraEditors.XtraUserControl
    {
        #region 条件篮子

        /// <summary>
        /// 初始化条件数据
        /// </summary>
        private void InitCombCondData()
        {
            // Description table for the condition basket. Marking every column ReadOnly still lets
            // Rows.Add supply values, but any later change to an added row throws, so the grid
            // cannot alter the explanatory text.
            DataTable dtCell = new DataTable();
            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("取值", typeof(string));
            dtCell.Columns["取值"].ReadOnly = true;

            // Runs once the four columns exist and before any field rows are added, so
            // InitIllustrateData sees the finished schema. Every Init method in this class keeps
            // this same order.
            InitIllustrateData(dtCell);

            // Each description row's first value is a column name in the sample table built below,
            // and the rows follow that table's column order. Adding, removing or reordering a
            // field means editing both lists together.
            dtCell.Rows.Add(new object[] { "证券代码", "必填", "证券代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            // In the sample value, ';' separates conditions and '#' separates a condition's number
            // from its parameters. "A2#实时#>#3;A5#>#3;B2#5分钟#0轴上方#金叉" therefore splits into A2 with
            // three parameters, A5 with two, and B2 with three. The logic row then refers to them
            // by those numbers.
            dtCell.Rows.Add(new object[] { "条件参数", "必填", "条件间用分号';'隔开，参数间用'#'隔开。表达式：条件1序号#参数1#参数2#参数3;条件2序号#参数1#参数2;条件3序号#参数1#参数2#参数3", "A2#实时#>#3;A5#>#3;B2#5分钟#0轴上方#金叉" });
            // The logic expression names conditions by the numbers used in the parameter string,
            // so both example values must use the same numbers (A2, A5, B2).
            dtCell.Rows.Add(new object[] { "条件逻辑", "必填", "组合条件逻辑", "(A2且A5)或B2" });
            dtCell.Rows.Add(new object[] { "报价", "必填", "报单价格类型", "本方最优|对手方最优|最优五档成交转撤销|最优五档成交转限价|立即成交转撤销|全额成交转撤销|自定义价格|卖一价|最新价|买一价" });
            dtCell.Rows.Add(new object[] { "价格/保护价", "选填", "报价为限价时，需要指定", "10|0" });
            dtCell.Rows.Add(new object[] { "数量", "必填", "委托数量", "10000|20000|..." });
            dtCell.Rows.Add(new object[] { "方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            dtCell.Rows.Add(new object[] { "价格浮动tick数", "选填", "0表示不浮动，正数表示上浮，负数表示下浮", "1" });
            dtCell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，建议指定", "300000088888" });
            dtCell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，建议指定", "A123456789|0012345678" });

            gc_Cell.DataSource = dtCell;

            //初始化数据
            DataTable dt = new DataTable();


            #region 表数据
            // Sample table columns, in the same order as the description rows above. The header
            // text is how the two grids line up for the reader.
            dt.Columns.Add("证券代码", typeof(string));
            dt.Columns["证券代码"].ReadOnly = true;

            dt.Columns.Add("条件参数", typeof(string));
            dt.Columns["条件参数"].ReadOnly = true;

            dt.Columns.Add("条件逻辑", typeof(string));
            dt.Columns["条件逻辑"].ReadOnly = true;

            dt.Columns.Add("报价", typeof(string));
            dt.Columns["报价"].ReadOnly = true;

            dt.Columns.Add("价格/保护价", typeof(string));
            dt.Columns["价格/保护价"].ReadOnly = true;

            dt.Columns.Add("数量", typeof(string));
            dt.Columns["数量"].ReadOnly = true;

            dt.Columns.Add("方向", typeof(string));
            dt.Columns["方向"].ReadOnly = true;

            dt.Columns.Add("价格浮动tick数", typeof(string));
            dt.Columns["价格浮动tick数"].ReadOnly = true;

            dt.Columns.Add("客户号", typeof(string));
            dt.Columns["客户号"].ReadOnly = true;

            dt.Columns.Add("股东代码", typeof(string));
            dt.Columns["股东代码"].ReadOnly = true;

            // Only eight values are given for ten columns, so 客户号 and 股东代码 stay DBNull. The second
            // row fills all ten, showing one row with the optional account fields left out and one
            // with them set.
            dt.Rows.Add(new object[] { "600000.SH", "A2#实时#>#3;A5#>#3;B2#5分钟#0轴上方#金叉", "(A2且A5)或B2", "自定义价格", "9.05", "1000", "买入", "1" });
            dt.Rows.Add(new object[] { "600000.SH", "A2#实时#<#0;A5#>#3;B2#5分钟#任意#死叉", "(A2且A5)或B2", "最优五档成交转撤销", "0", "1000", "卖出", "0", "300000088888", "A123456789"});

            #endregion

            gc_Data.DataSource = dt;

            // Rebuilds the view's columns from the table just bound. Without it, columns left over
            // from a previously shown format could remain in the grid.
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// 查看格式说明网页
        /// </summary>
        private void lblTip_Click(object sender, EventArgs e)
        {
            // Each handled DataType appends a page fragment to the help URL, sets a caption, and
            // launches a guide PDF found under DownloadDll_ServerPath + "/guide/". A DataType with
            // no case falls through the switch and launches nothing.
            string url = AppConfig.Instance.APPHelpUrl;
            string desc = "";
            switch (DataType)
            {
                // LimitCond and TimeCond share the TWAP fragment, caption and PDF. A change to one
                // of these cases usually belongs in the other as well.
                case Jallazo.Common.DataFormateType.LimitCond:
                    {
                        url += @"#/TWAP/index";
                        desc = "TWAP介绍";
                        // The PDF location is built by plain string concatenation and passed
                        // directly to Process.Start, so DownloadDll_ServerPath must not end with a
                        // separator.
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    }
                    break;
                case Jallazo.Common.DataFormateType.TimeCond:
                    {
                        url += @"#/TWAP/index";
                        desc = "TWAP介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP.pdf");
                    }
                    break;
                // The two Index variants both open the TWAP+ guide.
                case Jallazo.Common.DataFormateType.IndexLimitCond:
                    {
                        url += @"#/TWAP+/index";
                        desc = "TWAP+介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    }
                    break;
                case Jallazo.Common.DataFormateType.IndexTimeCond:
                    {
                        url += @"#/TWAP+/index";
                        desc = "TWAP+介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/TWAP+.pdf");
                    }
                    break;
                // Both BenchVolume variants open the VWAP guide.
                case Jallazo.Common.DataFormateType.LimitBenchVolume:
                    {
                        url += @"#/VWAP/index";
                        desc = "VWAP介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    }
                    break;
                case Jallazo.Common.DataFormateType.TimeBenchVolume:
                    {
                        url += @"#/VWAP/index";
                        desc = "VWAP介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/VWAP.pdf");
                    }
                    break;
                // Unlike the paired cases above, LimitMarkat and TimeMarkat open different guides:
                // POV here, Iceberg below.
                case Jallazo.Common.DataFormateType.LimitMarkat:
                    {
                        url += @"#/POV/index";
                        desc = "POV介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/POV.pdf");
                    }
                    break;
                case Jallazo.Common.DataFormateType.TimeMarkat:
                    {
                        url += @"#/Iceberg/index";
                        desc = "Iceberg介绍";
                        Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ICEBERG.pdf");
                    }
                    break;
            }
        }

        #endregion

        #region 信用篮子
        /// <summary>
        /// 初始化信用篮子数据
        /// </summary>
        private void InitCreditTradeBasketData()
        {
            // Credit basket: four described fields, in the same schema as the condition basket's
            // description table.
            DataTable dtCell = new DataTable();
            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("取值", typeof(string));
            dtCell.Columns["取值"].ReadOnly = true;

            InitIllustrateData(dtCell);

            dtCell.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtCell.Rows.Add(new object[] { "股票数量", "必填", "单位(股)", "1000|2000|..." });
            // The value cell is an empty string rather than an example, so the grid shows a blank
            // for these optional account fields.
            dtCell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", ""});
            dtCell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });

            gc_Cell.DataSource = dtCell;

            //初始化数据
            DataTable dt = new DataTable();
            // The column order matches the four description rows, so each header lines up with its
            // explanation.
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;

            dt.Columns.Add("股票数量", typeof(string));
            dt.Columns["股票数量"].ReadOnly = true;

            dt.Columns.Add("客户号", typeof(string));
            dt.Columns["客户号"].ReadOnly = true;

            dt.Columns.Add("股东代码", typeof(string));
            dt.Columns["股东代码"].ReadOnly = true;

            // Only code and quantity are supplied; 客户号 and 股东代码 stay DBNull, which shows that the
            // optional account columns may be left empty.
            dt.Rows.Add(new object[] { "600000.SH", "1000" });
            dt.Rows.Add(new object[] { "300877.SZ", "2000" });

            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }
        #endregion

        #region 目标仓位篮子
        /// <summary>
        /// 初始化目标仓位资金篮子数据
        /// </summary>
        private void InitTargetPositionBasketData()
        {
            // Target-position basket by share count: two required fields, code and quantity.
            DataTable dtCell = new DataTable();

            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("取值", typeof(string));
            dtCell.Columns["取值"].ReadOnly = true;

            InitIllustrateData(dtCell);

            dtCell.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtCell.Rows.Add(new object[] { "数量", "必填", "单位(股)", "1000|2000|..." });

            gc_Cell.DataSource = dtCell;

            //初始化数据
            DataTable dt = new DataTable();
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;

            dt.Columns.Add("数量", typeof(string));
            dt.Columns["数量"].ReadOnly = true;

            // Each sample row fills both columns, since neither field is optional.
            dt.Rows.Add(new object[] { "600000.SH", "1000" });
            dt.Rows.Add(new object[] { "300877.SZ", "2000" });

            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }


        /// <summary>
        /// 初始化目标仓位的市值权重数据
        /// </summary>
        private void InitTargetPositionBasketData2()
        {
            // Same layout as InitTargetPositionBasketData, except the second field is a capital
            // weight instead of a share count.
            DataTable dtCell = new DataTable();

            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("取值", typeof(string));
            dtCell.Columns["取值"].ReadOnly = true;

            InitIllustrateData(dtCell);

            dtCell.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtCell.Rows.Add(new object[] { "资金权重", "必填", "股票的资金权重", "1|2|..." });

            gc_Cell.DataSource = dtCell;

            //初始化数据
            DataTable dt = new DataTable();
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;

            dt.Columns.Add("资金权重", typeof(string));
            dt.Columns["资金权重"].ReadOnly = true;

            // The sample weights are small integers (1 and 2), matching the "1|2|..." values
            // listed in the description row.
            dt.Rows.Add(new object[] { "600000.SH", "1" });
            dt.Rows.Add(new object[] { "300877.SZ", "2" });

            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }
        #endregion

        #region CTP条件篮子
        /// <summary>
        /// 初始化CTP条件应急源数据
        /// </summary>
        private void InitCTPStandNoramlData()
        {
            // CTP condition basket. The fourth description column is titled 示例 rather than 取值, so
            // gc_Cell shows a different header for this format than for the stock formats.
            DataTable dtCell = new DataTable();

            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("示例", typeof(string));
            dtCell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtCell);

            dtCell.Rows.Add(new object[] { "期货代码", "必填", "期货代码", "IF2406" });
            dtCell.Rows.Add(new object[] { "委托数量", "必填", "委托的数量", "1|2|..." });
            // The required-flag text itself states the default (buy-to-open, speculation, last
            // price) used when the optional column is left blank.
            dtCell.Rows.Add(new object[] { "买卖方向", "选填,默认为买开仓", "委托的买卖方向", "买开仓|买平仓|买平今|买平昨|卖开仓|卖平仓|卖平今|卖平昨" });
            dtCell.Rows.Add(new object[] { "投机套保", "选填,默认为投机", "委托的投机套保标识", "投机|套保" });
            dtCell.Rows.Add(new object[] { "价格类型", "选填,默认为最新价", "报单的价格类型", "排队价|对手价|最新价|市价转撤销|限价" });
            // The description gives the formula price + float × TICK. The example "10 |0" includes
            // a space before the separator.
            dtCell.Rows.Add(new object[] { "委托价格", "选填", "价格类型=限价 价格=指定价格;委托价格 = 价格 + 价格浮动 * TICK。不需要指定时，填入空值", "10 |0" });
            dtCell.Rows.Add(new object[] { "价格浮动Tick", "选填", "当委托价格类型不为市价转撤销时，实际报价=对应价格+价格浮动Tick*对应的浮动单位", "10|-5" });

            gc_Cell.DataSource = dtCell;

            gc_Cell.DataSource = dtCell;
            //初始化数据
            DataTable dt = new DataTable();

            #region CTP条件篮子
            // Seven columns, matching the seven description rows in order.
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;

            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;

            dt.Columns.Add("买卖方向", typeof(string));
            dt.Columns["买卖方向"].ReadOnly = true;

            dt.Columns.Add("投机套保", typeof(string));
            dt.Columns["投机套保"].ReadOnly = true;

            dt.Columns.Add("价格类型", typeof(string));
            dt.Columns["价格类型"].ReadOnly = true;

            dt.Columns.Add("委托价格", typeof(string));
            dt.Columns["委托价格"].ReadOnly = true;

            dt.Columns.Add("价格浮动Tick", typeof(string));
            dt.Columns["价格浮动Tick"].ReadOnly = true;

            // Supplies only code and quantity, so the five optional columns are DBNull. The next
            // row fills all seven but passes "" for 委托价格, which is an empty string value, not
            // DBNull.
            dt.Rows.Add(new object[] { "IF2406", "2" });
            dt.Rows.Add(new object[] { "IF2404", "1", "买开仓", "投机", "排队价", "", "1" });

            #endregion

            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }
        #endregion

        #region CTP成交回报篮子
        /// <summary>
        /// 初始化CTP成交回报篮子数据结构
        /// </summary>
        private void InitCondBasketData()
        {
            // Trade-report basket: two required fields with example values, using the 示例 column
            // title like the CTP condition basket.
            DataTable dtCell = new DataTable();

            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("示例", typeof(string));
            dtCell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtCell);

            dtCell.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtCell.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10000|2000|..." });
            gc_Cell.DataSource = dtCell;
            //初始化数据
            DataTable dt = new DataTable();

            #region CTP成交回报篮子
            // The columns match the two description rows, and each sample row fills both.
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;

            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Rows.Add(new object[] { "600000.SH", "1000" });
            dt.Rows.Add(new object[] { "300877.SZ", "2000" });

            #endregion

            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }
        #endregion

        #region 盘后划转
        /// <summary>
        /// 盘后划转
        /// </summary>
        private void InitPostTransferData()
        {
            // After-hours transfer: two required fields, in the same layout as InitCondBasketData.
            DataTable dtCell = new DataTable();

            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("示例", typeof(string));
            dtCell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtCell);

            dtCell.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            // The note about capping at the available position and rejecting negatives is only
            // display text in the value cell; nothing in this method checks or enforces it.
            dtCell.Rows.Add(new object[] { "执行数量", "必填", "执行数量", "10000|2000|...，若执行数量大于持仓可用数量，将以可用数量替代，不可为负。" });
            gc_Cell.DataSource = dtCell;
            gc_Cell.DataSource = dtCell;
            //初始化数据
            DataTable dt = new DataTable();

            #region 盘后划转
            // The sample columns mirror the two description rows, and both sample rows give a code
            // and a quantity.
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;

            dt.Columns.Add("执行数量", typeof(string));
            dt.Columns["执行数量"].ReadOnly = true;
            dt.Rows.Add(new object[] { "600000.SH", "1000" });
            dt.Rows.Add(new object[] { "300877.SZ", "2000" });

            #endregion

            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }
        #endregion

        #region 极星资金条件单|极星资金条件单-条件参数设置模板（股票的极星后台|极星快速后台格式）

        /// <summary>
        /// 初始化应急源数据
        /// </summary>
        private void InitLimitCondData(Common.DataFormateType dataType)
        {
            // Builds the layout for the condition-order formats. The strategy-type field depends
            // on dataType, and the remaining fields depend on assetType.
            DataTable dtCell = new DataTable();

            dtCell.Columns.Add("表头列", typeof(string));
            dtCell.Columns["表头列"].ReadOnly = true;

            dtCell.Columns.Add("是否必填", typeof(string));
            dtCell.Columns["是否必填"].ReadOnly = true;

            dtCell.Columns.Add("字段说明", typeof(string));
            dtCell.Columns["字段说明"].ReadOnly = true;

            dtCell.Columns.Add("取值", typeof(string));
            dtCell.Columns["取值"].ReadOnly = true;
            InitIllustrateData(dtCell);
            // Text obtained for the enum member through DescriptionHelper. It is used as both the
            // fixed value shown in the description and the first cell of every sample row, so the
            // sample always matches the format being shown.
            string ConditionType=Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription(dataType);

            // Added for every asset type. When assetType is neither Stock nor ELFStock, this is
            // the only description row, and the sample table gets one column and no rows.
            dtCell.Rows.Add(new object[] { "策略类型", "必填", "固定值(" + ConditionType + ")", ConditionType });
            // The same test reappears when the sample columns are built. The two must stay
            // identical, or the sample grid would show columns with no description row, or the
            // reverse.
            if (assetType == Common.AppAssetType.Stock || assetType == Common.AppAssetType.ELFStock)
            {
                dtCell.Rows.Add(new object[] { "股票代码", "必填", "股票.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
                dtCell.Rows.Add(new object[] { "触发条件", "必填", "填写对应行情的排队量", "10000|50000|..." });
                dtCell.Rows.Add(new object[] { "委托数量", "必填", "委托数量", "10000|50000|..." });
                dtCell.Rows.Add(new object[] { "条件单类型", "选填", "条件单的类型", "极星后台|极星快速后台，默认极星后台" });
                dtCell.Rows.Add(new object[] { "委托报价", "选填", "默认为最优五档成交转撤销", "最优五档成交转撤销|最优五档成交转限价|自定义价格|卖一价|最新价|买一价|涨停价|跌停价" });
                dtCell.Rows.Add(new object[] { "价格/保护价", "选填", "价格类型=自定义价格时必填", "委托价格，支持浮动" });
                dtCell.Rows.Add(new object[] { "价格浮动tick数", "选填", "价格类型=卖一价|最新价|买一价时，可以指定", "-1|0|1" });
                // The description states a default window of 09:30:03-14:56:57, which applies when
                // the column is left blank; the samples use a narrower window.
                dtCell.Rows.Add(new object[] { "生效时间", "选填", "仅极星后台|极星快速后台支持，默认为09:30:03-14:56:57", "09:40:00-14:40:00" });
                dtCell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "300000088888" });
                dtCell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "A123456789|0012345678" });
            }

            gc_Cell.DataSource = dtCell;

            DataTable dt = new DataTable();

            // Always present, because the strategy-type description row is added for every asset
            // type.
            dt.Columns.Add("策略类型", typeof(string));
            dt.Columns["策略类型"].ReadOnly = true;
            if (assetType == Common.AppAssetType.Stock || assetType == Common.AppAssetType.ELFStock)
            {
                dt.Columns.Add("股票代码", typeof(string));
                dt.Columns["股票代码"].ReadOnly = true;

                dt.Columns.Add("触发条件", typeof(string));
                dt.Columns["触发条件"].ReadOnly = true;

                dt.Columns.Add("委托数量", typeof(string));
                dt.Columns["委托数量"].ReadOnly = true;

                dt.Columns.Add("条件单类型", typeof(string));
                dt.Columns["条件单类型"].ReadOnly = true;

                dt.Columns.Add("委托报价", typeof(string));
                dt.Columns["委托报价"].ReadOnly = true;

                dt.Columns.Add("价格/保护价", typeof(string));
                dt.Columns["价格/保护价"].ReadOnly = true;

                dt.Columns.Add("价格浮动tick数", typeof(string));
                dt.Columns["价格浮动tick数"].ReadOnly = true;

                dt.Columns.Add("生效时间", typeof(string));
                dt.Columns["生效时间"].ReadOnly = true;

                dt.Columns.Add("客户号", typeof(string));
                dt.Columns["客户号"].ReadOnly = true;

                dt.Columns.Add("股东代码", typeof(string));
                dt.Columns["股东代码"].ReadOnly = true;

                // Nine values for eleven columns, so the two account columns stay DBNull. This row
                // shows 自定义价格 with an explicit price and no tick offset, as the description
                // requires for a custom price.
                dt.Rows.Add(new object[] { ConditionType, "600000.SH", "10000", "500", "极星后台", "自定义价格", "8.8", "", "09:40:00-14:40:00" });
                // The price comes from the bid-one quote, so the price cell is empty and a tick
                // offset of 2 is given instead; the description allows an offset for this quote
                // type.
                dt.Rows.Add(new object[] { ConditionType, "600000.SH", "10000", "500", "极星后台", "买一价", "", "2", "09:40:00-14:40:00" });
                // Quote, price, tick and time are all empty strings, leaving them to the described
                // defaults. All eleven columns are filled, including the account fields.
                dt.Rows.Add(new object[] { ConditionType, "600000.SH", "10000", "500", "极星后台", "", "", "", "", "300000088888", "A123456789" });
            }
            gc_Data.DataSource = dt;

            gv_Data.PopulateColumns();
        }

        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it exists.
        /// base.Dispose always runs, so the control's own resources are released either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
