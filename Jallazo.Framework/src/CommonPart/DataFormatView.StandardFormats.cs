/*
 * Fills two read-only grids that describe an import file layout. gc_Cell lists each field with
 * whether it is required, its format and an example, and gc_Data shows sample rows in the file's
 * column order. InitData is the entry point: it switches on DataType and calls one builder. That
 * builder makes a fresh DataTable for each grid, binds it, and has the sample grid regenerate its
 * columns. The builders here read the shared assetType field, which adds margin-trading direction
 * choices when it is RZRQ, and each starts its help table with the heading row from
 * InitIllustrateData.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Picks the builder for the current DataType. Builders replace each grid's DataSource
        /// rather than adding to it, so calling this again after DataType changes shows only the
        /// new format. A DataType with no case here changes neither grid, but the steps after the
        /// switch still run. DataType and assetType are read only during this call, so they need to
        /// be set before it.
        /// </summary>
        public void InitData()
        {
            switch (DataType)
            {
                case DataFormateType.NormalData:
                    InitNoramlData();
                    break;
                case DataFormateType.NormalQZData:
                    InitNoramlQZData();
                    break;
                case DataFormateType.NormalAssetData:
                    InitNoramlAssetData();
                    break;
                case DataFormateType.NormalYMDData:
                    InitNoramlYMDData();
                    break;
                case DataFormateType.TJDData:
                    InitTJDData();
                    break;
                case DataFormateType.ZYDData:
                    InitZYDData();
                    break;
                case DataFormateType.ZSDData:
                    InitZSDData();
                    break;
                case DataFormateType.DZYDArg:
                    InitDZYDData();
                    break;
                case DataFormateType.YMDData:
                    InitYMDData();
                    break;
                case DataFormateType.GJTJDData:
                    InitGJTJDData();
                    break;
                case DataFormateType.BDLJData:
                    InitBDLJData();
                    break;
                case DataFormateType.TWAPData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是TWAP?";
                    InitTwapData();
                    break;
                case DataFormateType.LimitTWAPData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是TWAP?";
                    InitLimitTwapData();
                    break;
                case DataFormateType.TWAPAFDData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是TWAP+?";
                    InitTwapAddData();
                    break;
                case DataFormateType.LimitTWAPAFDData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是TWAP+?";
                    InitLimitTwapAddData();
                    break;
                case DataFormateType.VWAPData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是VWAP?";
                    InitVwapData();
                    break;
                case DataFormateType.LimitVWAPData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是VWAP?";
                    InitLimitVwapData();
                    break;
                case DataFormateType.POVData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是POV?";
                    InitPovData();
                    break;
                case DataFormateType.ICEBERGData:
                    lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip.Text = "什么是ICE?";
                    InitIceData();
                    break;
                // lciTip2 is a different layout item from lc_Tip, so the reset after the switch
                // leaves this note about CSV holdings visible. It tells the user that holdings
                // missing from the CSV are left untouched.
                case DataFormateType.CWGLData:
                    lciTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip2.Text = "注：CSV未包含的持仓股票，不做处理。";
                    InitCWGLData();
                    break;
                case DataFormateType.CombCondData:
                    InitCombCondData();
                    break;
                case DataFormateType.CWGLOpenQuoData:
                    lciTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lblTip2.Text = "注：CSV未包含的持仓股票，不做处理。";
                    InitCWGLOpenQuoData();
                    break;
                case DataFormateType.ZXCWData:
                    InitZXCWData();
                    break;
                case DataFormateType.BelsaRioData_v2:
                    InitBelsaRioData_v2();
                    break;
                case DataFormateType.BelsaRioData_v3:
                    InitBelsaRioData_v3();
                    break;
                case DataFormateType.BelsaRioData_v3_stock:
                    InitBelsaRioData_v3_stock();
                    break;
                case DataFormateType.MBCWData:
                    InitMBCWData();
                    break;
                case DataFormateType.NormalStandData:
                    InitStandNoramlData();
                    break;
                case DataFormateType.NormalSuanfaData:
                    InitStandSuanfaData();
                    break;
                case DataFormateType.NormalData_Stand:
                    InitStandData();
                    break;
                case DataFormateType.CreditTradeBasketData:
                    InitCreditTradeBasketData();
                    break;
                case DataFormateType.TargetPositionBasketData:
                    InitTargetPositionBasketData();
                    break;
                case DataFormateType.TargetPositionBasketData2:
                    InitTargetPositionBasketData2();
                    break;
                case DataFormateType.NormalStandData_CTP:
                    InitCTPStandNoramlData();
                    break;
                case DataFormateType.CondBasketDataCTP:
                    InitCondBasketData();
                    break;
                case DataFormateType.PostTransferData:
                    InitPostTransferData();
                    break;
                // The four conditional formats share one builder and pass DataType in, so what
                // differs among them is decided inside InitLimitCondData rather than in this
                // switch.
                case DataFormateType.LimitConData:
                case DataFormateType.ConditionalData:
                case DataFormateType.ConditionalData1:
                case DataFormateType.ConditionalData2:
                    InitLimitCondData(DataType);
                    break;
                case DataFormateType.DeepOrderData:
                    InitDeepOrderData();
                    break;
                case DataFormateType.DeepOrderT0Data:
                    InitDeepOrderT0Data();
                    break;


            }
            // Runs once after whichever builder ran, so the description grid's column widths
            // follow the text that was just bound.
            gc_Cell.AutoResizeColumns();
            lc_Tip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Standard "normal" order format with eight fields. The help text marks direction and
        /// price type as optional, defaulting to buy and the five-level price. The RZRQ branch only
        /// changes the direction choices listed in the help table; the sample table is the same for
        /// every asset type.
        /// </summary>
        private void InitStandNoramlData()
        {
            System.Data.DataTable dtcell = new System.Data.DataTable();
            dtcell.Columns.Add("表头列", typeof(string));
            // ReadOnly blocks changes to a value once its row is in the table, so grid users can
            // view the cells but not edit them. Rows.Add below still works because ReadOnly does
            // not stop new rows being added.
            dtcell.Columns["表头列"].ReadOnly = true;
            dtcell.Columns.Add("是否必填", typeof(string));
            dtcell.Columns["是否必填"].ReadOnly = true;
            dtcell.Columns.Add("字段说明", typeof(string));
            dtcell.Columns["字段说明"].ReadOnly = true;
            dtcell.Columns.Add("示例", typeof(string));
            dtcell.Columns["示例"].ReadOnly = true;

            // The heading row goes in before the field rows, so it always appears as the first row
            // of the help grid.
            InitIllustrateData(dtcell);
            dtcell.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtcell.Rows.Add(new object[] { "委托类型", "必填", "固定值(普通)", "普通" });
            // Only margin-trading accounts get the extra financed-buy direction in the list of
            // allowed values.
            if (assetType == AppAssetType.RZRQ)
            {
                dtcell.Rows.Add(new object[] { "买卖方向", "选填，默认为买入", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dtcell.Rows.Add(new object[] { "买卖方向", "选填，默认为买入", "委托的买卖方向", "买入|卖出" });
            }
            dtcell.Rows.Add(new object[] { "价格类型", "选填,默认为五档价", "报单的价格类型", "五档转限价(最优五档成交转限价)|五档转撤销(最优五档成交转撤销)|买一价|买二价|买三价|买四价|买五价|卖一价|卖二价|卖三价|卖四价|卖五价|最新价|涨停价|跌停价|自定义|本方最优|对手方最优|立即成交转撤销|全额成交转撤销" });
            // Per this help text, the price is used as given only for the custom price type and as
            // a protection price for market orders; for quote-based price types it is ignored.
            dtcell.Rows.Add(new object[] { "委托价格", "选填", "价格类型=自定义 价格=指定价格;价格类型=市价 价格=保护价格;价格类型 = 行情价 价格无效;委托价格 = 价格 + 价格浮动 * TICK。", "10 |0" });
            dtcell.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量拆单", "10000|2000|..." });
            dtcell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtcell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            gc_Cell.DataSource = dtcell;

            gc_Cell.DataSource = dtcell;
            // Sample table with one string column per field, in the order the help rows list them;
            // gv_Data builds its grid columns from this order.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;
            dt.Columns.Add("委托类型", typeof(string));
            dt.Columns["委托类型"].ReadOnly = true;
            dt.Columns.Add("买卖方向", typeof(string));
            dt.Columns["买卖方向"].ReadOnly = true;
            dt.Columns.Add("价格类型", typeof(string));
            dt.Columns["价格类型"].ReadOnly = true;
            dt.Columns.Add("委托价格", typeof(string));
            dt.Columns["委托价格"].ReadOnly = true;
            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Columns.Add("客户号", typeof(string));
            dt.Columns["客户号"].ReadOnly = true;
            dt.Columns.Add("股东号", typeof(string));
            dt.Columns["股东号"].ReadOnly = true;

            // Each row supplies eight values, one per column. The empty price type and price here
            // show the optional fields left blank, which falls back to the defaults the help
            // describes.
            dt.Rows.Add(new object[] { "600000.SH", "普通", "买入", "", "", "1000","","" });
            dt.Rows.Add(new object[] { "600004.SH", "普通", "卖出", "", "", "1000", "", "" });
            // Ask-one is a quote-based price type, so the 0.00 price is ignored under the rule in
            // the help table.
            dt.Rows.Add(new object[] { "600006.SH", "普通", "卖出", "卖一价", "0.00", "1000", "", "" });
            dt.Rows.Add(new object[] { "600007.SH", "普通", "卖出", "本方最优", "7.59", "1000", "", "" });
            dt.Rows.Add(new object[] { "300001.SZ", "普通", "卖出", "自定义", "21.58", "10000", "", "" });
            dt.Rows.Add(new object[] { "002001.SZ", "普通", "卖出", "自定义", "18.12", "10000", "", "" });

            gc_Data.DataSource = dt;
            // The sample table's shape differs from format to format, so the grid view must
            // regenerate its columns from the newly bound table. Otherwise it could keep columns
            // left over from an earlier format.
            gv_Data.PopulateColumns();
        }
        /// <summary>
        /// Algorithmic counterpart of the standard normal format. The order type is fixed to
        /// "algorithm", the help table marks the price as ignored, and the price type choices are
        /// quote levels on the own or opposite side instead of fixed book levels.
        /// </summary>
        private void InitStandSuanfaData()
        {
            System.Data.DataTable dtcell = new System.Data.DataTable();
            dtcell.Columns.Add("表头列", typeof(string));
            dtcell.Columns["表头列"].ReadOnly = true;
            dtcell.Columns.Add("是否必填", typeof(string));
            dtcell.Columns["是否必填"].ReadOnly = true;
            dtcell.Columns.Add("字段说明", typeof(string));
            dtcell.Columns["字段说明"].ReadOnly = true;
            dtcell.Columns.Add("示例", typeof(string));
            dtcell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtcell);
            dtcell.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtcell.Rows.Add(new object[] { "委托类型", "必填", "固定值(算法)", "算法" });
            if (assetType == AppAssetType.RZRQ)
            {
                dtcell.Rows.Add(new object[] { "买卖方向", "选填，默认为买入", "委托的买卖方向", "买入|卖出|融资买入" });
            }
            else
            {
                dtcell.Rows.Add(new object[] { "买卖方向", "选填，默认为买入", "委托的买卖方向", "买入|卖出" });
            }
            dtcell.Rows.Add(new object[] { "价格类型", "选填,默认为五档价", "算法的价格类型", "市价|五档转限价|本方最优|对手方最优 (市价即五档转撤销)|对手价一|对手价二|对手价三|对手价四|对手价五|本方价一|本方价二|本方价三|本方价四|本方价五|最新价" });
            // Price is marked optional and ignored because algorithmic orders price themselves
            // from the chosen price type.
            dtcell.Rows.Add(new object[] { "委托价格", "选填(忽略)", "", "" });
            dtcell.Rows.Add(new object[] { "委托数量", "必填", "", "10000|2000|..." });
            dtcell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtcell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            gc_Cell.DataSource = dtcell;

            gc_Cell.DataSource = dtcell;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;
            dt.Columns.Add("委托类型", typeof(string));
            dt.Columns["委托类型"].ReadOnly = true;
            dt.Columns.Add("买卖方向", typeof(string));
            dt.Columns["买卖方向"].ReadOnly = true;
            dt.Columns.Add("价格类型", typeof(string));
            dt.Columns["价格类型"].ReadOnly = true;
            dt.Columns.Add("委托价格", typeof(string));
            dt.Columns["委托价格"].ReadOnly = true;
            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Columns.Add("客户号", typeof(string));
            dt.Columns["客户号"].ReadOnly = true;
            dt.Columns.Add("股东号", typeof(string));
            dt.Columns["股东号"].ReadOnly = true;

            dt.Rows.Add(new object[] { "600000.SH", "算法", "买入", "本方价一", "", "1000","","" });
            dt.Rows.Add(new object[] { "600004.SH", "算法", "买入", "五档转撤销", "", "1000", "", "" });
            // Rows with blank direction and price type show that both may be omitted; per the help
            // they fall back to buy and the five-level price.
            dt.Rows.Add(new object[] { "600006.SH", "算法", "", "", "", "1000", "", "" });
            dt.Rows.Add(new object[] { "600007.SH", "算法", "卖出", "本方最优", "", "1000", "", "" });
            dt.Rows.Add(new object[] { "300001.SZ", "算法", "", "", "", "10000", "", "" });
            dt.Rows.Add(new object[] { "002001.SZ", "算法", "卖出", "", "", "10000", "", "" });

            gc_Data.DataSource = dt;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Minimal standard format with four fields. There is no direction column because the sign
        /// of the quantity carries the direction.
        /// </summary>
        private void InitStandData()
        {
            System.Data.DataTable dtcell = new System.Data.DataTable();
            dtcell.Columns.Add("表头列", typeof(string));
            dtcell.Columns["表头列"].ReadOnly = true;
            dtcell.Columns.Add("是否必填", typeof(string));
            dtcell.Columns["是否必填"].ReadOnly = true;
            dtcell.Columns.Add("字段说明", typeof(string));
            dtcell.Columns["字段说明"].ReadOnly = true;
            dtcell.Columns.Add("示例", typeof(string));
            dtcell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtcell);
            dtcell.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            // For example, 1000 is read as buying 1000 and -500 as selling 500, as in the sample
            // rows below.
            dtcell.Rows.Add(new object[] { "委托数量", "必填", ">0为买入，<0为卖出", "10000|2000|..." });
            dtcell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtcell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            gc_Cell.DataSource = dtcell;

            gc_Cell.DataSource = dtcell;
            System.Data.DataTable dt = new System.Data.DataTable();

            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;
            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Columns.Add("客户号", typeof(string));
            dt.Columns["客户号"].ReadOnly = true;
            dt.Columns.Add("股东号", typeof(string));
            dt.Columns["股东号"].ReadOnly = true;
            
            dt.Rows.Add(new object[] { "600000.SH", "1000", "", "" });
            // Rows.Add fills any columns beyond the given values with their default, which is
            // DBNull for these string columns and shows as empty. An array longer than the column
            // count would throw instead, so each row must have at most as many values as columns.
            dt.Rows.Add(new object[] { "600006.SH", "2000"});
            // Negative quantity: this row is a sell of 500 shares of 300001.SZ.
            dt.Rows.Add(new object[] { "300001.SZ", "-500" });

            gc_Data.DataSource = dt;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Deep-order format using numeric codes: market 1 or 2, direction 2 or 3, algorithm type
        /// 2. Time window, aggressiveness, limit-price behavior and expiry all have defaults when
        /// left blank. The help table lists thirteen fields, but the sample table has twelve
        /// because the final auto-transfer switch is marked as not to be filled.
        /// </summary>
        private void InitDeepOrderData()
        {
            System.Data.DataTable dtcell = new System.Data.DataTable();
            dtcell.Columns.Add("表头列", typeof(string));
            dtcell.Columns["表头列"].ReadOnly = true;
            dtcell.Columns.Add("是否必填", typeof(string));
            dtcell.Columns["是否必填"].ReadOnly = true;
            dtcell.Columns.Add("字段说明", typeof(string));
            dtcell.Columns["字段说明"].ReadOnly = true;
            dtcell.Columns.Add("示例", typeof(string));
            dtcell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtcell);
            dtcell.Rows.Add(new object[] { "资⾦账号", "必填", "须与当前登录资金账号一致", "" });
            // Only three values are supplied, so the example cell of this row stays DBNull and
            // shows as empty.
            dtcell.Rows.Add(new object[] { "股票代码", "必填", "600000"});
            dtcell.Rows.Add(new object[] { "市场类型", "必填", "1:上海 2:深圳", "1" });
            dtcell.Rows.Add(new object[] { "委托数量", "必填", "600", "600" });
            dtcell.Rows.Add(new object[] { "买卖方向", "选填", "2:买 3:卖", "2" });
            // The help asks that this column be kept even when empty, so the positions of the
            // later columns do not shift.
            dtcell.Rows.Add(new object[] { "划拨资金", "选填", "可空；空则不指定。填写时保留该列，不要删列", "10000" });
            dtcell.Rows.Add(new object[] { "算法类型", "选填", "固定填2(拆单/TWAP)", "2" });
            dtcell.Rows.Add(new object[] { "开始时间", "选填", "HH:mm；空则默认09:30(母单级)", "09:30" });
            dtcell.Rows.Add(new object[] { "结束时间", "选填", "HH:mm；空则默认14:57(母单级)", "14:57" });
            dtcell.Rows.Add(new object[] { "激进程度", "选填", "1均衡 2绩效优先 3完成度优先；空则默认1", "1" });
            dtcell.Rows.Add(new object[] { "涨跌停设置", "选填", "1涨停不卖跌停不买 2涨跌停继续交易；空则默认1", "1" });
            dtcell.Rows.Add(new object[] { "过期设置", "选填", "1到点终止 2到点后继续；空则默认1", "1" });
            // Marked "do not fill" and left out of the sample table below, so the sample file has
            // no column for it.
            dtcell.Rows.Add(new object[] { "资金自动划拨开关", "不填", "默认空，不下发深度接口", "" });
            gc_Cell.DataSource = dtcell;
            gc_Cell.DataSource = dtcell;

            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("账号", typeof(string));
            dt.Columns["账号"].ReadOnly = true;
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;
            dt.Columns.Add("市场类型", typeof(string));
            dt.Columns["市场类型"].ReadOnly = true;
            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Columns.Add("买卖方向", typeof(string));
            dt.Columns["买卖方向"].ReadOnly = true;
            dt.Columns.Add("划拨资金", typeof(string));
            dt.Columns["划拨资金"].ReadOnly = true;
            dt.Columns.Add("算法类型", typeof(string));
            dt.Columns["算法类型"].ReadOnly = true;
            dt.Columns.Add("开始时间", typeof(string));
            dt.Columns["开始时间"].ReadOnly = true;
            dt.Columns.Add("结束时间", typeof(string));
            dt.Columns["结束时间"].ReadOnly = true;
            dt.Columns.Add("激进程度", typeof(string));
            dt.Columns["激进程度"].ReadOnly = true;
            dt.Columns.Add("涨跌停设置", typeof(string));
            dt.Columns["涨跌停设置"].ReadOnly = true;
            dt.Columns.Add("过期设置", typeof(string));
            dt.Columns["过期设置"].ReadOnly = true;

            // Twelve values in column order. Market 1 is Shanghai, 600 is the quantity and 2 means
            // buy. The transfer amount is empty, meaning unspecified, and algorithm type is 2. The
            // window runs 09:30 to 14:57. Aggressiveness 1 is balanced, limit rule 1 means no
            // selling at limit-up and no buying at limit-down, and expiry 1 means stop when the
            // end time is reached.
            dt.Rows.Add(new object[] { "XXXXXXX", "600000", "1", "600", "2", "", "2", "09:30", "14:57", "1", "1", "1" });
            gc_Data.DataSource = dt;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// T0 variant of the deep-order format. It keeps the first nine fields but fixes direction
        /// and algorithm type to 1, and it has no aggressiveness, limit-price or expiry columns.
        /// </summary>
        private void InitDeepOrderT0Data()
        {
            System.Data.DataTable dtcell = new System.Data.DataTable();
            dtcell.Columns.Add("表头列", typeof(string));
            dtcell.Columns["表头列"].ReadOnly = true;
            dtcell.Columns.Add("是否必填", typeof(string));
            dtcell.Columns["是否必填"].ReadOnly = true;
            dtcell.Columns.Add("字段说明", typeof(string));
            dtcell.Columns["字段说明"].ReadOnly = true;
            dtcell.Columns.Add("示例", typeof(string));
            dtcell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtcell);
            dtcell.Rows.Add(new object[] { "资⾦账号", "必填", "须与当前登录资金账号一致", "" });
            dtcell.Rows.Add(new object[] { "股票代码", "必填", "600000" });
            dtcell.Rows.Add(new object[] { "市场类型", "必填", "1:上海 2:深圳", "1" });
            dtcell.Rows.Add(new object[] { "委托数量", "必填", "600", "600" });
            dtcell.Rows.Add(new object[] { "买卖方向", "选填", "1:T0；空则默认1", "1" });
            dtcell.Rows.Add(new object[] { "划拨资金", "选填", "可空；空则不指定。填写时保留该列，不要删列", "10000" });
            dtcell.Rows.Add(new object[] { "算法类型", "选填", "固定填1(T0)", "1" });
            dtcell.Rows.Add(new object[] { "开始时间", "选填", "HH:mm；空则默认09:30(母单级)", "09:30" });
            dtcell.Rows.Add(new object[] { "结束时间", "选填", "HH:mm；空则默认14:57(母单级)", "14:57" });
            dtcell.Rows.Add(new object[] { "资金自动划拨开关", "不填", "默认空，不下发深度接口", "" });
            gc_Cell.DataSource = dtcell;

            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("账号", typeof(string));
            dt.Columns["账号"].ReadOnly = true;
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;
            dt.Columns.Add("市场类型", typeof(string));
            dt.Columns["市场类型"].ReadOnly = true;
            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Columns.Add("买卖方向", typeof(string));
            dt.Columns["买卖方向"].ReadOnly = true;
            dt.Columns.Add("划拨资金", typeof(string));
            dt.Columns["划拨资金"].ReadOnly = true;
            dt.Columns.Add("算法类型", typeof(string));
            dt.Columns["算法类型"].ReadOnly = true;
            dt.Columns.Add("开始时间", typeof(string));
            dt.Columns["开始时间"].ReadOnly = true;
            dt.Columns.Add("结束时间", typeof(string));
            dt.Columns["结束时间"].ReadOnly = true;

            // Nine values, one per column. Direction 1 and algorithm type 1 are the only T0 values
            // the help allows.
            dt.Rows.Add(new object[] { "XXXXXXX", "600000", "1", "600", "1", "", "1", "09:30", "14:57" });
            gc_Data.DataSource = dt;
            gv_Data.PopulateColumns();
        }

        /// <summary>
        /// Adds the heading row that labels the help grid's four columns as field, required, format
        /// description and example. Every builder in this file calls it right after creating the
        /// help table's columns, so the row count of the help grid is always one more than the
        /// number of fields.
        /// </summary>
        private void InitIllustrateData(System.Data.DataTable dtcell)
        {
            dtcell.Rows.Add(new object[] { "字段", "是否必填", "字段格式说明", "示例" });
        }

        /// <summary>
        /// Older normal order format. Direction and price type are required here, margin accounts
        /// get a smart-buy direction as well, and two extra optional columns cover order kind and a
        /// tick offset on quote-based prices.
        /// </summary>
        private void InitNoramlData()
        {
            System.Data.DataTable dtcell = new System.Data.DataTable();
            dtcell.Columns.Add("表头列", typeof(string));
            dtcell.Columns["表头列"].ReadOnly = true;
            dtcell.Columns.Add("是否必填", typeof(string));
            dtcell.Columns["是否必填"].ReadOnly = true;
            dtcell.Columns.Add("字段说明", typeof(string));
            dtcell.Columns["字段说明"].ReadOnly = true;
            dtcell.Columns.Add("示例", typeof(string));
            dtcell.Columns["示例"].ReadOnly = true;

            InitIllustrateData(dtcell);
            dtcell.Rows.Add(new object[] { "股票代码", "必填", "股票代码.交易所", "600000.SH|300001.SZ|833454.BJ(上海,深圳,北京)" });
            dtcell.Rows.Add(new object[] { "委托类型", "必填", "固定值(普通)", "普通" });
            if (assetType == AppAssetType.RZRQ)
            {
                dtcell.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出|融资买入|智能买入" });
            }
            else
            {
                dtcell.Rows.Add(new object[] { "买卖方向", "必填", "委托的买卖方向", "买入|卖出" });
            }
            dtcell.Rows.Add(new object[] { "价格类型", "必填", "报单的价格类型", "五档转限价(最优五档成交转限价)|五档转撤销(最优五档成交转撤销)|买一价|卖一价|最新价|涨停价|跌停价|自定义|本方最优|对手方最优|立即成交转撤销|全额成交转撤销" });
            dtcell.Rows.Add(new object[] { "委托价格", "选填", "价格类型=自定义 价格=指定价格;价格类型=市价 价格=保护价格;价格类型 = 行情价 价格无效;委托价格 = 价格 + 价格浮动 * TICK。", "10 |0" });
            dtcell.Rows.Add(new object[] { "委托数量", "必填", "超过最大单笔委托量拆单", "10000|2000|..." });
            dtcell.Rows.Add(new object[] { "客户号", "选填", "单用户有多个客户号时，需要指定", "" });
            dtcell.Rows.Add(new object[] { "股东代码", "选填", "单用户有多个股东代码时，需要指定", "" });
            dtcell.Rows.Add(new object[] { "下单类型", "选填", "数量", "数量" });
            // Worked from the help text: with price type ask-one and "浮动10", the quote is ask-one
            // plus 10 times the stock's tick unit. With a tick of 0.01 that is ask-one plus 0.10,
            // and "浮动-5" would subtract 0.05.
            dtcell.Rows.Add(new object[] { "价格浮动Tick", "选填", "当委托价格类型为最新价|卖一价|买一价时，实际报价=对应价格+价格浮动Tick*对应的浮动单位。注意填入格式", "浮动10|浮动-5" });
            gc_Cell.DataSource = dtcell;

            gc_Cell.DataSource = dtcell;
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("股票代码", typeof(string));
            dt.Columns["股票代码"].ReadOnly = true;
            dt.Columns.Add("委托类型", typeof(string));
            dt.Columns["委托类型"].ReadOnly = true;
            dt.Columns.Add("买卖方向", typeof(string));
            dt.Columns["买卖方向"].ReadOnly = true;
            dt.Columns.Add("价格类型", typeof(string));
            dt.Columns["价格类型"].ReadOnly = true;
            dt.Columns.Add("委托价格", typeof(string));
            dt.Columns["委托价格"].ReadOnly = true;
            dt.Columns.Add("委托数量", typeof(string));
            dt.Columns["委托数量"].ReadOnly = true;
            dt.Columns.Add("客户号", typeof(string));
            dt.Columns["客户号"].ReadOnly = true;
            dt.Columns.Add("股东号", typeof(string));
            dt.Columns["股东号"].ReadOnly = true;
            dt.Columns.Add("下单类型", typeof(string));
            dt.Columns["下单类型"].ReadOnly = true;
            dt.Columns.Add("价格浮动", typeof(string));
            dt.Columns["价格浮动"].ReadOnly = true;

            // Eight values for ten columns, so order kind and price offset stay DBNull and appear
            // blank.
            dt.Rows.Add(new object[] { "600000.SH", "普通", "买入", "买一价", "0.00", "1000", "", "" });
            dt.Rows.Add(new object[] { "600004.SH", "普通", "买入", "五档转撤销", "18.32", "1000", "", "" });
            // All ten columns are filled here. The last value shows the offset written in the
            // required "浮动N" form together with a quote-based price type.
            dt.Rows.Add(new object[] { "600006.SH", "普通", "卖出", "卖一价", "0.00", "1000", "", "","","浮动10" });
            dt.Rows.Add(new object[] { "600007.SH", "普通", "卖出", "本方最优", "7.59", "1000", "", "" });
            // "数量" is the only order kind the help lists, and the offset is left empty because a
            // custom price does not use it.
            dt.Rows.Add(new object[] { "300001.SZ", "普通", "卖出", "自定义", "21.58", "10000", "", "", "数量","" });
            dt.Rows.Add(new object[] { "002001.SZ", "普通", "卖出", "自定义", "18.12", "10000", "", "", "数量","" });

            gc_Data.DataSource = dt;
            // Regenerates the sample grid's columns, so the two extra columns of this format
            // appear even if the previous format had fewer.
            gv_Data.PopulateColumns();


        }
    }
}
