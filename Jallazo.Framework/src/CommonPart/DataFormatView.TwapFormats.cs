/*
 * Builds this control's format guides for importing order lists. For a chosen order format, one
 * DataTable explains each import column (header, whether required, meaning, sample values) and is
 * bound to gc_Cell. A second table holds the import columns with a few sample orders and is bound
 * to gc_Data. The five methods cover an amount-based format, a weight-based format, a format
 * triggered at a set time, TWAP and TWAP+. All five read assetType to pick the listed buy/sell
 * directions and replace both grids' data sources, so the screen shows whichever ran last.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using System.Data;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shows the guide for the plain format, where each order is sized by a money amount. The
        /// explanation table is bound to gc_Cell, then a ten-column sample table is bound to
        /// gc_Data and gv_Data's columns are rebuilt from it.
        /// </summary>
        private void InitNoramlAssetData()
        {
            // The four explanation columns are identical in all five methods, so gc_Cell always
            // binds a table of the same shape. Marking each column ReadOnly lets Rows.Add set
            // values, but any later change to a cell throws, so the guide stays display-only.
            DataTable dtNoramlAssetIllustrate = new DataTable();           
            dtNoramlAssetIllustrate.Columns.Add("表头列", typeof(string));
            dtNoramlAssetIllustrate.Columns["表头列"].ReadOnly = true;
            dtNoramlAssetIllustrate.Columns.Add("是否必填", typeof(string));
            dtNoramlAssetIllustrate.Columns["是否必填"].ReadOnly = true;
            dtNoramlAssetIllustrate.Columns.Add("字段说明", typeof(string));
            dtNoramlAssetIllustrate.Columns["字段说明"].ReadOnly = true;
            dtNoramlAssetIllustrate.Columns.Add("示例", typeof(string));
            dtNoramlAssetIllustrate.Columns["示例"].ReadOnly = true;
           
            // InitIllustrateData receives the table once its four columns exist and while it still
            // has no rows; the field rows below are added after the call returns.
            InitIllustrateData( dtNoramlAssetIllustrate);
            
            // Row values are positional: the four strings land in 表头列, 是否必填, 字段说明 and 示例 in that
            // order. Reordering the Columns.Add calls above would shift every row's text into the
            // wrong column.
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "股票代码", "必填","股票代码.交易所","600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "委托类型", "必填", "固定值(普通)", "普通" });
            // For the 异构 asset type the direction row also offers 融资买入 and 智能买入; any other asset
            // type gets only 买入 and 卖出. No other row in this table depends on assetType.
            if (assetType == AppAssetType.异构)
            {
                dtNoramlAssetIllustrate.Rows.Add(new object[] { "买卖方向", "必填","委托的买卖方向", "买入|卖出|融资买入|智能买入" });
            }
            else
            {
                dtNoramlAssetIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "价格类型", "必填", "报单的价格类型", "五档转限价(最优五档成交转限价)|五档转撤销(最优五档成交转撤销)|买一价|卖一价|最新价|涨停价|跌停价|自定义|本方最优|对手方最优|立即成交转撤销|全额成交转撤销" });
            // The stated price rule adds a tick offset to the base price. A 最新价 order with 浮动-5
            // would be quoted five tick units below the latest price, while a 自定义 order uses the
            // typed price.
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "委托价格","选填", "价格类型=自定义 价格=指定价格;价格类型=市价 价格=保护价格;价格类型 = 行情价 价格无效;委托价格 = 价格 + 价格浮动 * TICK。", "10 |0" });
            // By the stated rule, a 10000 buy amount against a limit-up price of 11.00 gives
            // 10000/11.00, about 909 shares. A sell divides by the limit-down price instead.
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "委托金额", "必填","买入下单量=委托金额/涨停价 卖出下单量 =委托金额/跌停价", "10000|2000000|..."});
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "客户号", "选填","单用户有多个客户号时，需要指定","" });
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "股东代码", "选填","单用户有多个股东代码时，需要指定","" });
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "下单类型", "必填", "金额", "金额" });
            // The value is written with the word 浮动 in front of the tick count, as 浮动10 or 浮动-5.
            // In the sample table it is carried by the 价格浮动 column.
            dtNoramlAssetIllustrate.Rows.Add(new object[] { "价格浮动Tick", "选填", "当委托价格类型为最新价|卖一价|买一价，实际报价=对应价格+价格浮动Tick*对应的浮动单位。注意填入格式", "浮动10|浮动-5" });

            // Binding replaces whatever explanation table an earlier Init method left in gc_Cell.
            this.gc_Cell.DataSource = dtNoramlAssetIllustrate;

            this.gc_Cell.DataSource = dtNoramlAssetIllustrate;

            // The sample columns are laid out in the order in which the rows below fill them by
            // position; like the explanation columns, each one is ReadOnly.
            DataTable dtNoramlAsset = new DataTable();
            dtNoramlAsset.Columns.Add("股票代码", typeof(string));
            dtNoramlAsset.Columns["股票代码"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("委托类型", typeof(string));
            dtNoramlAsset.Columns["委托类型"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("买卖方向", typeof(string));
            dtNoramlAsset.Columns["买卖方向"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("价格类型", typeof(string));
            dtNoramlAsset.Columns["价格类型"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("委托价格", typeof(string));
            dtNoramlAsset.Columns["委托价格"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("委托金额", typeof(string));
            dtNoramlAsset.Columns["委托金额"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("客户号", typeof(string));
            dtNoramlAsset.Columns["客户号"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("股东号", typeof(string));
            dtNoramlAsset.Columns["股东号"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("下单类型", typeof(string));
            dtNoramlAsset.Columns["下单类型"].ReadOnly = true;
            dtNoramlAsset.Columns.Add("价格浮动", typeof(string));
            dtNoramlAsset.Columns["价格浮动"].ReadOnly = true;
            // Nine values for ten columns, so Rows.Add leaves the last column, 价格浮动, as DBNull
            // rather than an empty string. The blank 客户号 and 股东号 cells are explicit empty strings.
            dtNoramlAsset.Rows.Add(new object[] { "600000.SH",  "普通", "买入", "买一价", "0.00","1000","", "","金额"});
            dtNoramlAsset.Rows.Add(new object[] { "600004.SH",  "普通", "买入", "五档转撤销", "18.32","1000", "", "","金额" });
            // This is the only sample row with a non-empty 价格浮动. It pairs 浮动10 with 卖一价, one of
            // the price types the offset applies to.
            dtNoramlAsset.Rows.Add(new object[] {"600006.SH",   "普通","卖出", "卖一价","0.00","1000","","", "金额", "浮动10" });
            dtNoramlAsset.Rows.Add(new object[] { "600007.SH",  "普通", "卖出", "本方最优","7.59","1000", "", "","金额" });
            dtNoramlAsset.Rows.Add(new object[] { "300001.SZ",  "普通", "卖出","自定义", "21.58","10000","", "","金额", "" });
            dtNoramlAsset.Rows.Add(new object[] { "002001.SZ",  "普通", "卖出","自定义", "18.12","10000","", "","金额", "" });

            this.gc_Data.DataSource = dtNoramlAsset;

            // PopulateColumns recreates gv_Data's columns from the newly bound table. Without it,
            // the view could keep the column set of whichever format was shown before.
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Weight-based format. The guide and samples use 单股权重 and 权重金额 where the plain format uses
        /// 委托金额 and 下单类型; the flow otherwise matches InitNoramlAssetData.
        /// </summary>
        private void InitNoramlQZData()
        {
            DataTable dtNoramlQZIllustrate = new DataTable();
            dtNoramlQZIllustrate.Columns.Add("表头列", typeof(string));
            dtNoramlQZIllustrate.Columns["表头列"].ReadOnly = true;
            dtNoramlQZIllustrate.Columns.Add("是否必填", typeof(string));
            dtNoramlQZIllustrate.Columns["是否必填"].ReadOnly = true;
            dtNoramlQZIllustrate.Columns.Add("字段说明", typeof(string));
            dtNoramlQZIllustrate.Columns["字段说明"].ReadOnly = true;
            dtNoramlQZIllustrate.Columns.Add("示例", typeof(string));
            dtNoramlQZIllustrate.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dtNoramlQZIllustrate);
            
            dtNoramlQZIllustrate.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtNoramlQZIllustrate.Rows.Add(new object[] { "委托类型", "必填", "固定值(普通)", "普通" });
            if (assetType == AppAssetType.异构)
            {
                dtNoramlQZIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入|智能买入" });
            }
            else
            {
                dtNoramlQZIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dtNoramlQZIllustrate.Rows.Add(new object[] { "价格类型", "必填", "报单的价格类型", "五档转限价(最优五档成交转限价)|五档转撤销(最优五档成交转撤销)|买一价|卖一价|最新价|涨停价|跌停价|自定义|本方最优|对手方最优|立即成交转撤销|全额成交转撤销" });
            dtNoramlQZIllustrate.Rows.Add(new object[] { "委托价格", "选填", "价格类型=自定义 价格=指定价格;价格类型=市价 价格=保护价格;价格类型 = 行情价 价格无效;委托价格 = 价格 + 价格浮动 * TICK。", "10|0" });
            // Under this formula the six sample weights (1000, 1000, 1000, 1000, 10000 and 10000)
            // sum to 24000. With 权重500000, the first row would get 1000/24000 × 500000, about
            // 20833.
            dtNoramlQZIllustrate.Rows.Add(new object[] { "单股权重", "必填", "下单量=单股权重数量/∑权重数量 * 权重总金额", "10000|2000000|..." });
            dtNoramlQZIllustrate.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtNoramlQZIllustrate.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            // The total money goes in the same cell as the word 权重, as in 权重1000000, rather than
            // in a separate column.
            dtNoramlQZIllustrate.Rows.Add(new object[] { "权重金额", "必填", "权重请在后面输入总资金", "权重1000000" });
            dtNoramlQZIllustrate.Rows.Add(new object[] { "价格浮动", "选填", "当委托价格类型为最新价|卖一价|买一价时，实际报价=对应价格+价格浮动Tick*对应的浮动单位。注意填入格式", "浮动10|浮动-5" });

            // Only the explanation grid is rebound at this point. The sample table is bound below,
            // and gv_Data's columns are rebuilt after that.
            this.gc_Cell.DataSource = dtNoramlQZIllustrate;

            DataTable dtNoramlQZ = new DataTable();
            dtNoramlQZ.Columns.Add("股票代码", typeof(string));
            dtNoramlQZ.Columns["股票代码"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("委托类型", typeof(string));
            dtNoramlQZ.Columns["委托类型"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("买卖方向", typeof(string));
            dtNoramlQZ.Columns["买卖方向"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("价格类型", typeof(string));
            dtNoramlQZ.Columns["价格类型"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("委托价格", typeof(string));
            dtNoramlQZ.Columns["委托价格"].ReadOnly = true;
           
            // 单股权重 takes the sixth position, where the plain format has 委托金额, so the sample rows
            // keep the same value layout.
            dtNoramlQZ.Columns.Add("单股权重", typeof(string));
            dtNoramlQZ.Columns["单股权重"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("客户号", typeof(string));
            dtNoramlQZ.Columns["客户号"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("股东号", typeof(string));
            dtNoramlQZ.Columns["股东号"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("权重金额", typeof(string));
            dtNoramlQZ.Columns["权重金额"].ReadOnly = true;
            dtNoramlQZ.Columns.Add("价格浮动", typeof(string));
            dtNoramlQZ.Columns["价格浮动"].ReadOnly = true;
            // Nine values for ten columns leave 价格浮动 as DBNull in every sample row here. 权重500000
            // lands in 权重金额, the ninth column, and repeats the same total on every row.
            dtNoramlQZ.Rows.Add(new object[] { "600000.SH", "普通", "买入", "买一价", "0.00","1000", "", "","权重500000" });
            dtNoramlQZ.Rows.Add(new object[] { "600004.SH", "普通", "买入", "五档转撤销", "18.32", "1000", "", "", "权重500000" });
            dtNoramlQZ.Rows.Add(new object[] { "600006.SH", "普通", "卖出", "卖一价", "0.00", "1000", "", "", "权重500000" });
            dtNoramlQZ.Rows.Add(new object[] { "600007.SH", "普通", "卖出", "本方最优", "7.59", "1000", "", "", "权重500000" });
            dtNoramlQZ.Rows.Add(new object[] { "300001.SZ", "普通", "卖出", "自定义", "21.58", "10000", "", "", "权重500000" });
            dtNoramlQZ.Rows.Add(new object[] { "002001.SZ", "普通", "卖出", "自定义", "18.12", "10000", "", "", "权重500000" });

            this.gc_Data.DataSource = dtNoramlQZ;

            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Guide for orders that wait for the trigger time given in 预埋时间. In this format 下单类型
        /// chooses between quantity, amount and weight, and there is no price-offset column.
        /// </summary>
        private void InitNoramlYMDData()
        {
            DataTable dtNoramlYMDIllustrate = new DataTable();
            dtNoramlYMDIllustrate.Columns.Add("表头列", typeof(string));
            dtNoramlYMDIllustrate.Columns["表头列"].ReadOnly = true;
            dtNoramlYMDIllustrate.Columns.Add("是否必填", typeof(string));
            dtNoramlYMDIllustrate.Columns["是否必填"].ReadOnly = true;
            dtNoramlYMDIllustrate.Columns.Add("字段说明", typeof(string));
            dtNoramlYMDIllustrate.Columns["字段说明"].ReadOnly = true;
            dtNoramlYMDIllustrate.Columns.Add("示例", typeof(string));
            dtNoramlYMDIllustrate.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dtNoramlYMDIllustrate);
            
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "委托类型", "必填", "固定值(普通)", "普通" });
            if (assetType == AppAssetType.异构)
            {
                // For 异构 this format lists six directions, the most of the five formats, adding
                // 融券卖出, 买券还券 and 直接还券 to the margin buy.
                dtNoramlYMDIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入|融券卖出|买券还券|直接还券" });
            }
            else
            {
                dtNoramlYMDIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            // The price types here are six, from 五档转限价 to 自定义, against twelve in the plain and
            // weighted formats.
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "价格类型", "必填", "报单的价格", "五档转限价|五档转撤销|买一价|卖一价|最新价|自定义" });
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "委托价格", "选填", "价格类型=自定义时，需要指定", "10|0" });
            // Here 单股权重 is described as being split once it exceeds the maximum single order size,
            // not by a weight formula.
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "单股权重", "必填", "超过最大单笔委托量拆单", "10000|2000000|..." });
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            // An empty 下单类型 means per-share quantity. A weighted order carries its total in the
            // same cell, as in 权重1000000.
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型，注意若选择权重请在后面输入总资金", "数量|金额|权重1000000" });
            // The trigger time is written with colons, as 10:20:00, unlike the six-digit times of
            // the TWAP formats.
            dtNoramlYMDIllustrate.Rows.Add(new object[] { "预埋时间", "必填", "填入预埋触发的时间", "时间触发格式：10:20:00" });

            this.gc_Cell.DataSource = dtNoramlYMDIllustrate;

            DataTable dtNoramlYMD = new DataTable();
            dtNoramlYMD.Columns.Add("股票代码", typeof(string));
            dtNoramlYMD.Columns["股票代码"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("委托类型", typeof(string));
            dtNoramlYMD.Columns["委托类型"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("买卖方向", typeof(string));
            dtNoramlYMD.Columns["买卖方向"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("价格类型", typeof(string));
            dtNoramlYMD.Columns["价格类型"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("委托价格", typeof(string));
            dtNoramlYMD.Columns["委托价格"].ReadOnly = true;
          
            dtNoramlYMD.Columns.Add("单股权重", typeof(string));
            dtNoramlYMD.Columns["单股权重"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("客户号", typeof(string));
            dtNoramlYMD.Columns["客户号"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("股东号", typeof(string));
            dtNoramlYMD.Columns["股东号"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("下单类型", typeof(string));
            dtNoramlYMD.Columns["下单类型"].ReadOnly = true;
            dtNoramlYMD.Columns.Add("预埋时间", typeof(string));
            dtNoramlYMD.Columns["预埋时间"].ReadOnly = true;
            // The first two sample rows leave 下单类型 as an empty string, showing the default
            // quantity mode. The next two use 金额 and 权重500000, so all three modes appear with the
            // same 09:45:00 trigger.
            dtNoramlYMD.Rows.Add(new object[] { "600000.SH", "普通", "买入", "买一价", "0", "1000", "", "", "","09:45:00" });
            dtNoramlYMD.Rows.Add(new object[] { "600002.SH", "普通", "卖出", "自定义", "9", "1000", "", "", "","09:45:00"});
            dtNoramlYMD.Rows.Add(new object[] { "600004.SH", "普通", "卖出", "自定义", "9", "10000", "", "","金额", "09:45:00" });
            dtNoramlYMD.Rows.Add(new object[] { "600009.SH", "普通", "卖出", "自定义", "9", "10000", "", "", "权重500000", "09:45:00"});

            this.gc_Data.DataSource = dtNoramlYMD;
            // This table adds 预埋时间 and drops 权重金额 and 价格浮动, so the view's columns must be rebuilt
            // again.
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// TWAP guide. The order type is fixed to 算法 and the plain price columns stay blank, while
        /// timing, interval, pause handling and retry settings take over. The sample table has 21
        /// columns.
        /// </summary>
        private void InitTwapData()
        {
            DataTable dtTWAPIllustrate = new DataTable();
            dtTWAPIllustrate.Columns.Add("表头列", typeof(string));
            dtTWAPIllustrate.Columns["表头列"].ReadOnly = true;
            dtTWAPIllustrate.Columns.Add("是否必填", typeof(string));
            dtTWAPIllustrate.Columns["是否必填"].ReadOnly = true;
            dtTWAPIllustrate.Columns.Add("字段说明", typeof(string));
            dtTWAPIllustrate.Columns["字段说明"].ReadOnly = true;
            dtTWAPIllustrate.Columns.Add("示例", typeof(string));
            dtTWAPIllustrate.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dtTWAPIllustrate);
            
            dtTWAPIllustrate.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtTWAPIllustrate.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (assetType == AppAssetType.异构)
            {
                // For 異构-type accounts, meaning AppAssetType.异构, only 融资买入 is added here.
                dtTWAPIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dtTWAPIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            // Both columns stay in the sample table and are filled with empty strings in every
            // sample row.
            dtTWAPIllustrate.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dtTWAPIllustrate.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法类型", "必填", "固定值(TWAP)", "TWAP" });
            // Times are written as six digits with no separators, as 094500.
            dtTWAPIllustrate.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            // The samples run from 110500 to 112500, twenty minutes. A 30-second interval gives 40
            // sends, so an even split of 1000 would send 25 each time.
            dtTWAPIllustrate.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒。间隔>0为指定间隔", "30" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "五档转撤销" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法委托价格", "选填", "算法默认为0", "0" });
            // With 时间比例, a run paused for 5 of those 20 minutes would send 15/20 of 1000, which is
            // 750. With 全部成交 the full 1000 is still sent within the running time.
            dtTWAPIllustrate.Rows.Add(new object[] { "算法暂停后运行类型", "必填", "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ", "全部成交|时间比例" });
            dtTWAPIllustrate.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型,算法只支持数量", "数量" });
            dtTWAPIllustrate.Rows.Add(new object[] { "价格浮动类型", "选填", "市价忽略，默认为空", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "价格区间类型", "选填", "市价忽略，默认为空", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "区间价格", "选填", "市价忽略，默认为空", "" });
            // With 次数5, each failed order lowers the count by one, and the algorithm order ends
            // when the count reaches 0. 次数-1 or a blank cell means it retries without limit.
            dtTWAPIllustrate.Rows.Add(new object[] { "错误重试次数", "选填", "(填写的话，注意格式【次数N】)错误重试次数：每次下单失败减一，次数为0则算法单结束。-1为总是重试。不填默认为-1。", "次数5|次数1|次数10|次数-1" });
            dtTWAPIllustrate.Rows.Add(new object[] { "单笔最小委托数量", "选填", "算法默认为0", "0|1000" });

            this.gc_Cell.DataSource = dtTWAPIllustrate;

            DataTable dtTWAP = new DataTable();
            dtTWAP.Columns.Add("股票代码", typeof(string));
            dtTWAP.Columns["股票代码"].ReadOnly = true;
            dtTWAP.Columns.Add("委托类型", typeof(string));
            dtTWAP.Columns["委托类型"].ReadOnly = true;
            dtTWAP.Columns.Add("买卖方向", typeof(string));
            dtTWAP.Columns["买卖方向"].ReadOnly = true;
            dtTWAP.Columns.Add("价格类型", typeof(string));
            dtTWAP.Columns["价格类型"].ReadOnly = true;
            dtTWAP.Columns.Add("委托价格", typeof(string));
            dtTWAP.Columns["委托价格"].ReadOnly = true;
            dtTWAP.Columns.Add("委托数量", typeof(string));
            dtTWAP.Columns["委托数量"].ReadOnly = true;
            dtTWAP.Columns.Add("客户号", typeof(string));
            dtTWAP.Columns["客户号"].ReadOnly = true;
            dtTWAP.Columns.Add("股东号", typeof(string));
            dtTWAP.Columns["股东号"].ReadOnly = true;
            dtTWAP.Columns.Add("算法类型", typeof(string));
            dtTWAP.Columns["算法类型"].ReadOnly = true;
            dtTWAP.Columns.Add("开始时间", typeof(string));
            dtTWAP.Columns["开始时间"].ReadOnly = true;
            dtTWAP.Columns.Add("结束时间", typeof(string));
            dtTWAP.Columns["结束时间"].ReadOnly = true;
            dtTWAP.Columns.Add("下单间隔", typeof(string));
            dtTWAP.Columns["下单间隔"].ReadOnly = true;
            dtTWAP.Columns.Add("算法价格类型", typeof(string));
            dtTWAP.Columns["算法价格类型"].ReadOnly = true;
            dtTWAP.Columns.Add("算法价格", typeof(string));
            dtTWAP.Columns["算法价格"].ReadOnly = true;
            dtTWAP.Columns.Add("算法暂停后运行类型", typeof(string));
            dtTWAP.Columns["算法暂停后运行类型"].ReadOnly = true;
            dtTWAP.Columns.Add("下单类型", typeof(string));
            dtTWAP.Columns["下单类型"].ReadOnly = true;
            dtTWAP.Columns.Add("价格浮动类型", typeof(string));
            dtTWAP.Columns["价格浮动类型"].ReadOnly = true;
            dtTWAP.Columns.Add("价格区间类型", typeof(string));
            dtTWAP.Columns["价格区间类型"].ReadOnly = true;
            dtTWAP.Columns.Add("区间价格", typeof(string));
            dtTWAP.Columns["区间价格"].ReadOnly = true;
            dtTWAP.Columns.Add("错误重试次数", typeof(string));
            dtTWAP.Columns["错误重试次数"].ReadOnly = true;
            dtTWAP.Columns.Add("单笔最小委托数量", typeof(string));
            dtTWAP.Columns["单笔最小委托数量"].ReadOnly = true;

            // Fifteen values for 21 columns, so 下单类型 through 单笔最小委托数量 are DBNull in this row. All
            // six omitted columns are marked 选填 in the guide.
            dtTWAP.Rows.Add(new object[] { "600000.SH", "算法", "买入", "", "", "1000", "", "","TWAP", "110500", "112500", "30", "五档转撤销", "0", "全部成交" });
            // Twenty values fill the columns up to 错误重试次数 with 次数5, leaving 单笔最小委托数量 as DBNull.
            // The three price-range columns are empty strings.
            dtTWAP.Rows.Add(new object[] { "600021.SH", "算法", "买入", "", "", "1000", "", "","TWAP", "110500", "112500", "30", "五档转撤销", "0", "全部成交","数量","","","","次数5" });
            dtTWAP.Rows.Add(new object[] { "600004.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "五档转撤销", "0", "全部成交", "数量", "", "", "", "次数1" });
            // Same settings as the row above except 时间比例 and a retry count of 5, so the two pause
            // modes can be compared side by side.
            dtTWAP.Rows.Add(new object[] { "600006.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "五档转撤销", "0", "时间比例", "数量", "", "", "", "次数5" });
            // The only sample row that supplies all 21 values. It sets a single-order minimum of
            // 1000, equal to its whole 委托数量.
            dtTWAP.Rows.Add(new object[] { "600009.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP", "110500", "112500", "30", "五档转撤销", "0", "时间比例", "数量", "", "", "", "次数5", "1000" });

            this.gc_Data.DataSource = dtTWAP;
            // The TWAP sample table has far more columns than the earlier formats, so gv_Data's
            // columns must be regenerated after binding.
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// TWAP+ guide. It keeps the first 19 columns of InitTwapData with 算法类型 fixed to TWAP+,
        /// then uses 数量计算类型, 最小委托数量, 最大委托数量 and 尾单处理 in place of the retry count and single-order
        /// minimum.
        /// </summary>
        private void InitTwapAddData() {
            DataTable dtTWAPIllustrate = new DataTable();
            dtTWAPIllustrate.Columns.Add("表头列", typeof(string));
            dtTWAPIllustrate.Columns["表头列"].ReadOnly = true;
            dtTWAPIllustrate.Columns.Add("是否必填", typeof(string));
            dtTWAPIllustrate.Columns["是否必填"].ReadOnly = true;
            dtTWAPIllustrate.Columns.Add("字段说明", typeof(string));
            dtTWAPIllustrate.Columns["字段说明"].ReadOnly = true;
            dtTWAPIllustrate.Columns.Add("示例", typeof(string));
            dtTWAPIllustrate.Columns["示例"].ReadOnly = true;
            InitIllustrateData(dtTWAPIllustrate);
            
            dtTWAPIllustrate.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtTWAPIllustrate.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (assetType == AppAssetType.异构)
            {
                dtTWAPIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dtTWAPIllustrate.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dtTWAPIllustrate.Rows.Add(new object[] { "价格类型", "不填", "算法委托不用填", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "委托价格", "不填", "算法委托不用填", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量后台拆单", "10000|2000000|..." });
            dtTWAPIllustrate.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法类型", "必填", "固定值(TWAP+)", "TWAP+" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法开始时间", "必填", "开始执行算法委托时间", "094500" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法结束时间", "必填", "结束执行算法委托时间", "133000" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法下单间隔", "必填", "委托的间隔时间，单位秒。间隔>0为指定间隔", "30" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法价格类型", "必填", "算法委托价格类型 ", "五档转撤销" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法委托价格", "选填", "算法默认为0", "0" });
            dtTWAPIllustrate.Rows.Add(new object[] { "算法暂停后运行类型", "必填", "全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量；时间比例：计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量 ", "全部成交|时间比例" });
            dtTWAPIllustrate.Rows.Add(new object[] { "下单类型", "选填", "默认为按每股数量类型,算法只支持数量", "数量" });
            dtTWAPIllustrate.Rows.Add(new object[] { "价格浮动类型", "选填", "市价忽略，默认为空", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "价格区间类型", "选填", "市价忽略，默认为空", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "区间价格", "选填", "市价忽略，默认为空", "" });
            // Only the 指定 mode uses the two columns that follow. The other three modes leave them
            // blank so the sizes are computed automatically.
            dtTWAPIllustrate.Rows.Add(new object[] { "数量计算类型", "选填", "低费用|低冲击|自动|指定 4种类型，默认为自动类型，当类型为指定时，应填入最小和最大的委托数量", "低费用|低冲击|自动|指定" });
            dtTWAPIllustrate.Rows.Add(new object[] { "最小委托数量", "选填", "默认为空，自动计算最小委托数量", "" });
            dtTWAPIllustrate.Rows.Add(new object[] { "最大委托数量", "选填", "默认为空，自动计算最大委托数量", "" });
            // 尾单处理 is the only required column among the four added for TWAP+.
            dtTWAPIllustrate.Rows.Add(new object[] { "尾单处理", "必填", "处理类型：全部成交|忽略", "全部成交|忽略" });
           

            this.gc_Cell.DataSource = dtTWAPIllustrate;

            DataTable dtTWAP = new DataTable();
            dtTWAP.Columns.Add("股票代码", typeof(string));
            dtTWAP.Columns["股票代码"].ReadOnly = true;
            dtTWAP.Columns.Add("委托类型", typeof(string));
            dtTWAP.Columns["委托类型"].ReadOnly = true;
            dtTWAP.Columns.Add("买卖方向", typeof(string));
            dtTWAP.Columns["买卖方向"].ReadOnly = true;
            dtTWAP.Columns.Add("价格类型", typeof(string));
            dtTWAP.Columns["价格类型"].ReadOnly = true;
            dtTWAP.Columns.Add("委托价格", typeof(string));
            dtTWAP.Columns["委托价格"].ReadOnly = true;
            dtTWAP.Columns.Add("委托数量", typeof(string));
            dtTWAP.Columns["委托数量"].ReadOnly = true;
            dtTWAP.Columns.Add("客户号", typeof(string));
            dtTWAP.Columns["客户号"].ReadOnly = true;
            dtTWAP.Columns.Add("股东号", typeof(string));
            dtTWAP.Columns["股东号"].ReadOnly = true;
            dtTWAP.Columns.Add("算法类型", typeof(string));
            dtTWAP.Columns["算法类型"].ReadOnly = true;
            dtTWAP.Columns.Add("开始时间", typeof(string));
            dtTWAP.Columns["开始时间"].ReadOnly = true;
            dtTWAP.Columns.Add("结束时间", typeof(string));
            dtTWAP.Columns["结束时间"].ReadOnly = true;
            dtTWAP.Columns.Add("下单间隔", typeof(string));
            dtTWAP.Columns["下单间隔"].ReadOnly = true;
            dtTWAP.Columns.Add("算法价格类型", typeof(string));
            dtTWAP.Columns["算法价格类型"].ReadOnly = true;
            dtTWAP.Columns.Add("算法价格", typeof(string));
            dtTWAP.Columns["算法价格"].ReadOnly = true;
            dtTWAP.Columns.Add("算法暂停后运行类型", typeof(string));
            dtTWAP.Columns["算法暂停后运行类型"].ReadOnly = true;
            dtTWAP.Columns.Add("下单类型", typeof(string));
            dtTWAP.Columns["下单类型"].ReadOnly = true;
            dtTWAP.Columns.Add("价格浮动类型", typeof(string));
            dtTWAP.Columns["价格浮动类型"].ReadOnly = true;
            dtTWAP.Columns.Add("价格区间类型", typeof(string));
            dtTWAP.Columns["价格区间类型"].ReadOnly = true;
            dtTWAP.Columns.Add("区间价格", typeof(string));
            dtTWAP.Columns["区间价格"].ReadOnly = true;
            dtTWAP.Columns.Add("数量计算类型", typeof(string));
            dtTWAP.Columns["数量计算类型"].ReadOnly = true;
            dtTWAP.Columns.Add("最小委托数量", typeof(string));
            dtTWAP.Columns["最小委托数量"].ReadOnly = true;
            dtTWAP.Columns.Add("最大委托数量", typeof(string));
            dtTWAP.Columns["最大委托数量"].ReadOnly = true;
            dtTWAP.Columns.Add("尾单处理", typeof(string));
            dtTWAP.Columns["尾单处理"].ReadOnly = true;
          
            // Every sample row here carries 23 values, one per column, so no cell is DBNull. Each
            // row shows a different 数量计算类型: 自动, 低费用, 低冲击 and 指定.
            dtTWAP.Rows.Add(new object[] { "600021.SH", "算法", "买入", "", "", "1000", "", "", "TWAP+", "110500", "112500", "30", "五档转撤销", "0", "全部成交", "数量", "", "", "", "自动", "", "", "全部成交" });
            dtTWAP.Rows.Add(new object[] { "600004.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP+", "110500", "112500", "30", "五档转撤销", "0", "全部成交", "数量", "", "", "", "低费用", "", "", "忽略" });
            dtTWAP.Rows.Add(new object[] { "600006.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP+", "110500", "112500", "30", "五档转撤销", "0", "时间比例", "数量", "", "", "", "低冲击", "", "", "全部成交" });
            // With 指定, this row supplies a minimum of 1000 and a maximum of 2000 per order, while
            // its 委托数量 is 1000.
            dtTWAP.Rows.Add(new object[] { "600009.SH", "算法", "卖出", "", "", "1000", "", "", "TWAP+", "110500", "112500", "30", "五档转撤销", "0", "时间比例", "数量", "", "", "", "指定", "1000", "2000", "忽略" });

            this.gc_Data.DataSource = dtTWAP;
            // The 23-column TWAP+ table replaces the previous schema, so the view's columns are
            // rebuilt once more.
            gv_Data.PopulateColumns();
        }
}
}
