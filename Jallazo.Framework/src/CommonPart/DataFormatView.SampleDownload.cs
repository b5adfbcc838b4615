/*
 * When the download button is clicked, this code asks the user for a folder, writes a sample CSV
 * template for the data format currently chosen in the view, and reports success. The chosen
 * format comes from the DataType field, and for some formats the assetType field decides which
 * sample rows are written. Three formats (Normal, NormalQZ, NormalYMD) let the market manager
 * produce the file content from a path alone. All other formats build their rows here in a
 * StringBuilder and pass the finished text together with a file name to SaveBasketSufanStandData.
 * The user only sees a message when the save call returns true.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Cache;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.Framework.CommonPart
{
    public partial class DataFormatView : XtraUserControl
    {
        /// <summary>
        /// Selects which template Btn_Down_Click writes; it starts as Normal, so a click before any
        /// other value is assigned produces the normalbasket.csv template.
        /// </summary>
        private DataFormateType DataType = DataFormateType.Normal;

        /// <summary>
        /// Chooses between stock, credit and futures variants of several templates. It is only read
        /// in this file. An unassigned value is the enum's default, and any value that is not
        /// tested for falls into the plain or empty branch of each case.
        /// </summary>
        private AppAssetType assetType;

        /// <summary>
        /// Runs the whole export on the UI thread: folder prompt, template selection by DataType,
        /// text building, save, and a success message. No exception handling is shown, so anything
        /// thrown by the save calls reaches the caller of the click handler.
        /// </summary>
        private void Btn_Down_Click(object sender, EventArgs e)
        {
            // A folder picker rather than a save-file dialog is used because every branch fixes
            // its own file name and only needs the target directory.
            FolderBrowserDialog fileBrowser = new FolderBrowserDialog();
            fileBrowser.Description = "请选择文件路径";

            //弹出对话框
            bool isok = false;
            // Cancelling or closing the dialog returns something other than OK, so nothing is
            // written and no message appears.
            if (fileBrowser.ShowDialog() == DialogResult.OK)
            {
                string directory = fileBrowser.SelectedPath;
                // Only the Normal, NormalQZ and NormalYMD cases pass path to a save call. The
                // other cases build their own full file name in the save call itself, so in those
                // cases the value assigned to path does not affect which file is written.
                string path = directory;
                // Each case sets isok from its save call. A DataType value with no matching case
                // leaves isok false, so the click ends silently without a file or a message.
                switch (DataType)
                {
                    case DataFormateType.Normal:
                        path = directory + @"\normalbasket.csv";
                        // This overload receives only the target path. It builds and writes the
                        // content itself, so the rows for this format are not visible here.
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketNormalStandData(path);
                        break;
                    case DataFormateType.NormalQZ:
                        path = directory + @"\normalQZbasket.csv";
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketNormalQZStandData(path);
                        break;
                    // The written file is NormalAsset.csv, the name given to the save call, not
                    // the normalAssetbasket.csv stored in path.
                    case DataFormateType.NormalAsset://投资组合app模板
                        path = directory + @"\normalAssetbasket.csv";
                        StringBuilder sbAsset1 = new StringBuilder();
                        // Every template row is a fixed literal. AppendLine adds a line terminator
                        // after each row, including the last, so each generated file ends with a
                        // newline.
                        sbAsset1.AppendLine("600000.SH,普通,买入,买一价,0,1000,,,金额");
                        sbAsset1.AppendLine("600004.SH,普通,买入,五档转撤销,18.32,1000,,,金额");
                        sbAsset1.AppendLine("600006.SH,普通,卖出,卖一价,0,1000,,,金额");
                        sbAsset1.AppendLine("600007.SH,普通,卖出,本方最优,7.59,1000,,,金额");
                        sbAsset1.AppendLine("300001.SZ,普通,卖出,自定义,21.58,10000,,,金额");
                        sbAsset1.AppendLine("002001.SZ,普通,卖出,自定义,18.12,10000,,,金额");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\NormalAsset.csv", sbAsset1.ToString());
                        break;
                    case DataFormateType.NormalYMD:
                        path = directory + @"\normalYMDbasket.csv";
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketNormalYMDStandData(path);
                        break;
                    // TWAP rows share a common leading block, and later rows add optional trailing
                    // fields. This shows a user that rows in one file may have different lengths.
                    // The file written is TWAPLimit.csv.
                    case DataFormateType.TWAP://现货
                        path = directory + @"\TWAP.csv";
                        StringBuilder sbTWAP = new StringBuilder();
                        sbTWAP.AppendLine("600021.SH,算法,买入,,,1000,,,TWAP,110500,112500,30,本方价一,0,全部成交,数量,1,,,次数5");
                        sbTWAP.AppendLine("600004.SH,算法,卖出,,,1000,,,TWAP,110500,112500,30,本方价一,0,全部成交,数量,-1,启用上下限,13-14,次数1");
                        sbTWAP.AppendLine("600006.SH,算法,卖出,,,1000,,,TWAP,110500,112500,30,本方价一,0,时间比例,数量,-1,启用上限,6,次数5");
                        sbTWAP.AppendLine("600009.SH,算法,卖出,,,1000,,,TWAP,110500,112500,30,本方价一,0,时间比例,数量,-1,启用下限,6,次数5,1000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\TWAPLimit.csv", sbTWAP.ToString());
                        break;
                    // Same pattern as TWAP but with the TWAP+ algorithm column. The written file
                    // is TWAPAddLimit.csv, not the TWAPAdd.csv stored in path.
                    case DataFormateType.TWAPAdd://现货
                        path = directory + @"\TWAPAdd.csv";
                        StringBuilder sbTWAPAdd = new StringBuilder();
                        sbTWAPAdd.AppendLine("600004.SH,算法,买入,,,1000,,,TWAP+,110500,112500,30,本方价一,0,全部成交,数量,1,启用上下限,13-14,自动,,,忽略");
                        sbTWAPAdd.AppendLine("600006.SH,算法,卖出,,,1000,,,TWAP+,110500,112500,30,本方价一,0,时间比例,数量,-1,启用下限,6,低费用,,,全部成交");
                        sbTWAPAdd.AppendLine("600009.SH,算法,卖出,,,1000,,,TWAP+,110500,112500,30,本方价一,0,时间比例,数量,-1,启用下限,6,指定,1000,2000,忽略");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\TWAPAddLimit.csv", sbTWAPAdd.ToString());
                        break;
                    // Variant of the TWAP template in which every row uses the same price choice
                    // and leaves the limit columns empty. The file written is TWAPWudang.csv,
                    // whatever path holds.
                    case DataFormateType.TWAPWudang://现货
                        path = directory + @"\TWAP.csv";
                        StringBuilder sbTWAP1 = new StringBuilder();
                        // Splitting on commas, this first row ends after 15 fields. The last row
                        // continues to 21, because four empty fields and two values follow, so a
                        // reader of this format has to accept both lengths.
                        sbTWAP1.AppendLine("600000.SH,算法,买入,,,1000,,,TWAP,110500,112500,30,五档转撤销,0,全部成交");
                        sbTWAP1.AppendLine("600021.SH,算法,买入,,,1000,,,TWAP,110500,112500,30,五档转撤销,0,全部成交,数量,,,,次数5");
                        sbTWAP1.AppendLine("600004.SH,算法,卖出,,,1000,,,TWAP,110500,112500,30,五档转撤销,0,全部成交,数量,,,,次数1");
                        sbTWAP1.AppendLine("600006.SH,算法,卖出,,,1000,,,TWAP,110500,112500,30,五档转撤销,0,时间比例,数量,,,,次数5");
                        sbTWAP1.AppendLine("600009.SH,算法,卖出,,,1000,,,TWAP,110500,112500,30,五档转撤销,0,时间比例,数量,,,,次数5,1000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\TWAPWudang.csv", sbTWAP1.ToString());
                        break;
                    // TWAP+ counterpart of the previous case. The save call writes
                    // TWAPAddWudang.csv.
                    case DataFormateType.TWAPAddWudang://现货
                        path = directory + @"\TWAPAdd.csv";
                        StringBuilder sbTWAPAdd1 = new StringBuilder();
                        sbTWAPAdd1.AppendLine("600021.SH,算法,买入,,,1000,,,TWAP+,110500,112500,30,五档转撤销,0,全部成交,数量,,,,自动,,,全部成交");
                        sbTWAPAdd1.AppendLine("600004.SH,算法,卖出,,,1000,,,TWAP+,110500,112500,30,五档转撤销,0,全部成交,数量,,,,低费用,,,忽略");
                        sbTWAPAdd1.AppendLine("600006.SH,算法,卖出,,,1000,,,TWAP+,110500,112500,30,五档转撤销,0,时间比例,数量,,,,低冲击,,,全部成交");
                        sbTWAPAdd1.AppendLine("600009.SH,算法,卖出,,,1000,,,TWAP+,110500,112500,30,五档转撤销,0,时间比例,数量,,,,指定,1000,2000,忽略");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\TWAPAddWudang.csv", sbTWAPAdd1.ToString());
                        break;
                    // VWAP rows carry two extra date columns after the interval fields compared
                    // with TWAP. This case and all that follow never assign path, and the file
                    // name is taken only from the save call.
                    case DataFormateType.VWAP://现货
                        StringBuilder sbVWAP = new StringBuilder();
                        sbVWAP.AppendLine("600004.SH,算法,买入,,,1000,,,VWAP,110500,112500,30,20211015,20211115,本方价一,0,全部成交,数量,1,,,次数5");
                        sbVWAP.AppendLine("600006.SH,算法,卖出,,,10000,,,VWAP,110500,112500,30,20211015,20211115,本方价一,0,全部成交,数量,-1,启用上下限,13-15,次数5");
                        sbVWAP.AppendLine("600008.SH,算法,卖出,,,10000,,,VWAP,110500,112500,30,20211015,20211115,本方价一,0,全部成交,数量,-1,启用上下限,13-15,次数5");
                        sbVWAP.AppendLine("600021.SH,算法,卖出,,,1000,,,VWAP,110500,112500,30,20211015,20211115,本方价一,0,时间比例,数量,-1,启用上限,13,次数10,1000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\VWAPLimit.csv", sbVWAP.ToString());
                        break;
                    // VWAP variant with the same shorter and longer row shapes as the TWAPWudang
                    // template. The first row stops after its fill-mode column.
                    case DataFormateType.VWAPWudang://现货
                        StringBuilder sbVWAP1 = new StringBuilder();
                        sbVWAP1.AppendLine("600000.SH,算法,买入,,,1000,,,VWAP,110500,112500,30,20211015,20211115,五档转撤销,0,全部成交");
                        sbVWAP1.AppendLine("600004.SH,算法,买入,,,1000,,,VWAP,110500,112500,30,20211015,20211115,五档转撤销,0,全部成交,数量,,,,次数5");
                        sbVWAP1.AppendLine("600006.SH,算法,卖出,,,10000,,,VWAP,110500,112500,30,20211015,20211115,五档转撤销,0,全部成交,数量,,,,次数5");
                        sbVWAP1.AppendLine("600021.SH,算法,卖出,,,1000,,,VWAP,110500,112500,30,20211015,20211115,五档转撤销,0,时间比例,数量,,,,次数10,1000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\VWAPWudang.csv", sbVWAP1.ToString());
                        break;
                    // Holds only two rows: a minimal one, and one extended with the optional
                    // quantity and limit columns.
                    case DataFormateType.POV://现货
                        StringBuilder sbPOV = new StringBuilder();
                        sbPOV.AppendLine("600000.SH,算法,买入,,,1000,,,POV,对手价一,0.2,30");
                        sbPOV.AppendLine("600004.SH,算法,卖出,,,10000,,,POV,对手价五,0.5,60,数量,启用上下限,13-15");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\POV.csv", sbPOV.ToString());
                        break;
                    // Rows alternate between two fill modes, and the sell rows omit the trailing
                    // column that the buy rows carry.
                    case DataFormateType.Iceberg://现货
                        StringBuilder sbIceberg = new StringBuilder();
                        sbIceberg.AppendLine("600000.SH,算法,买入,,,1000,,,Iceberg,110500,112500,30,本方价一,全成即补,500,500,1,数量");
                        sbIceberg.AppendLine("600004.SH,算法,卖出,,,1000,,,Iceberg,110500,112500,0,本方价一,部成即补,100,1000,-1");
                        sbIceberg.AppendLine("600006.SH,算法,买入,,,10000,,,Iceberg,110500,112500,30,本方价一,全成即补,500,500,1,数量");
                        sbIceberg.AppendLine("600008.SH,算法,卖出,,,1000,,,Iceberg,110500,112500,0,本方价一,部成即补,100,1000,-1");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\Iceberg.csv", sbIceberg.ToString());
                        break;
                    // Only FutureAssets gets contract rows. Every other asset type, including an
                    // unset one, gets the stock rows in the else branch.
                    case DataFormateType.ConditionOrder://条件单
                        StringBuilder sbEOrder = new StringBuilder();
                        if (assetType == AppAssetType.FutureAssets)
                        {
                            sbEOrder.AppendLine("条件单,ag2206,价格触发,卖一价<=4700,限价,4700,10,买入,开仓");
                            sbEOrder.AppendLine("条件单,ag2206,价格触发,最新价<=4700,市价,,10,买入,平仓");
                            sbEOrder.AppendLine("条件单,ag2206,价格触发,买一价>=4730,限价,4730,10,卖出,开仓");
                            sbEOrder.AppendLine("条件单,ag2206,价格触发,最新价>=4730,市价,,10,卖出,平仓");
                        }
                        else
                        {
                            sbEOrder.AppendLine("条件单,600000.SH,价格触发,最新价>=9,自定义价格,9.05,1000,买入,极星后台");
                            sbEOrder.AppendLine("条件单,600000.SH,价格触发,最新价>=9,买一价,0,1000,买入,极星后台,1");
                            // The optional trailing columns show a time window and two further
                            // identifiers appended after the base fields of the earlier rows.
                            sbEOrder.AppendLine("条件单,600000.SH,价格触发,卖一价>=9,最优五档成交转撤销,0,1000,买入,极星后台,0,09:40:00-14:40:00,300000088888,A123456789");
                            sbEOrder.AppendLine("条件单,600000.SH,时间触发,10:20:20,自定义价格,9.05,1000,买入,极星后台,-1");
                            sbEOrder.AppendLine("条件单,600000.SH,时间触发,10:20:00,最优五档成交转撤销,0,1000,卖出,极星后台,0,300000088888,A123456789");
                        }

                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\条件单.csv", sbEOrder.ToString());
                        break;
                    // Stock rows are written for AGAssets and CreditAssets, and futures rows for
                    // FutureAssets. For any other asset type neither branch runs, and the save
                    // call still receives an empty string.
                    case DataFormateType.TakeProfitedOrder://止盈单
                        StringBuilder sbProfitToOrder = new StringBuilder();
                        if (assetType == AppAssetType.AGAssets || assetType == AppAssetType.CreditAssets)
                        {
                            sbProfitToOrder.AppendLine("止盈单,600000.SH,最新价>=9,1000,极星后台");
                            sbProfitToOrder.AppendLine("止盈单,600000.SH,最新价>=9,1000,极星后台,自定义价格,8.8");
                            // The trigger threshold may be an absolute price or a percentage, as
                            // shown by this row beside the previous one.
                            sbProfitToOrder.AppendLine("止盈单,600000.SH,最新价>=3%,1000,极星后台");
                            sbProfitToOrder.AppendLine("止盈单,600000.SH,最新价>=3%,1000,极星后台,买一价,0,1");
                            sbProfitToOrder.AppendLine("止盈单,600000.SH,最新价>=摊薄成本价*103%,1000,极星后台,卖一价,0,-1,09:40:00-14:40:00,300000088888,A123456789");
                        }
                        else if (assetType == AppAssetType.FutureAssets)
                        {
                            sbProfitToOrder.AppendLine("止盈单,ag2206,多仓,买一价>=4730,限价,4730,10");
                            sbProfitToOrder.AppendLine("止盈单,ag2206,多仓,最新价>=4730,市价,,10");
                            sbProfitToOrder.AppendLine("止盈单,ag2206,空仓,卖一价<=4700,限价,4700,10");
                            sbProfitToOrder.AppendLine("止盈单,ag2206,空仓,最新价<=4700,市价,,10");
                        }
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\止盈单.csv", sbProfitToOrder.ToString());
                        break;
                    // Mirrors the take-profit case with the comparison reversed. The same three
                    // outcomes apply: stock rows, futures rows, or an empty file for other asset
                    // types.
                    case DataFormateType.StopLossOrder://止损单
                        StringBuilder sbStopOrder = new StringBuilder();
                        if (assetType == AppAssetType.AGAssets || assetType == AppAssetType.CreditAssets)
                        {
                            sbStopOrder.AppendLine("止损单,600000.SH,最新价<=9,1000,极星后台");
                            sbStopOrder.AppendLine("止损单,600000.SH,最新价<=9,1000,极星后台,自定义价格,8.8");
                            sbStopOrder.AppendLine("止损单,600000.SH,最新价<=3%,1000,极星后台");
                            sbStopOrder.AppendLine("止损单,600000.SH,最新价<=3%,1000,极星后台,最新价,0,1");
                            sbStopOrder.AppendLine("止损单,600000.SH,最新价<=摊薄成本价*97%,1000,极星后台,卖一价,0,-1,09:40:00-14:40:00,300000088888,A123456789");
                        }
                        else if (assetType == AppAssetType.FutureAssets)
                        {
                            sbStopOrder.AppendLine("止损单,ag2206,多仓,卖一价<=4700,限价,4700,10");
                            sbStopOrder.AppendLine("止损单,ag2206,多仓,最新价<=4700,市价,,10");
                            sbStopOrder.AppendLine("止损单,ag2206,空仓,买一价>=4730,限价,4730,10");
                            sbStopOrder.AppendLine("止损单,ag2206,空仓,最新价>=4730,市价,,10");
                        }
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\止损单.csv", sbStopOrder.ToString());
                        break;
                    // Has no asset-type branch, so stock rows are written for every asset type.
                    case DataFormateType.AdvanceTakeProfitedOrder://动态止盈单
                        StringBuilder sbADVtoOrder = new StringBuilder();
                        sbADVtoOrder.AppendLine("动态止盈单,600000.SH,最新价>=9,1000,3");
                        sbADVtoOrder.AppendLine("动态止盈单,600000.SH,最新价>=9,1000,5,自定义价格,8.8");
                        sbADVtoOrder.AppendLine("动态止盈单,600000.SH,最新价>=3,1000,1");
                        sbADVtoOrder.AppendLine("动态止盈单,600000.SH,最新价>=3,1000,1,买一价,0,1");
                        sbADVtoOrder.AppendLine("动态止盈单,600000.SH,最新价>=摊薄成本价*103%,1000,3,卖一价,0,-1,09:40:00-14:40:00,极星快速后台,300000088888,A123456789");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\动态止盈单.csv", sbADVtoOrder.ToString());
                        break;
                    // Short fixed template. Only the third row adds the optional trailing column.
                    case DataFormateType.TimingOrder://定时委托
                        StringBuilder sbTimOrder = new StringBuilder();
                        sbTimOrder.AppendLine("定时委托,600000.SH,10:20:00,自定义价格,9,1000,买入,快速柜台");
                        sbTimOrder.AppendLine("定时委托,600000.SH,10:30:00,最优五档成交转撤销,0,1000,卖出,快速柜台");
                        sbTimOrder.AppendLine("定时委托,600000.SH,10:30:00,卖一价,0,1000,买入,快速柜台,1");

                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\定时委托.csv", sbTimOrder.ToString());
                        break;
                    // Stock rows are produced for AGAssets and CreditAssets, and futures rows for
                    // FutureAssets. The futures branch saves and leaves the switch from inside the
                    // if block.
                    case DataFormateType.PriceCondition://价格条件单
                        StringBuilder sbPriceOrder = new StringBuilder();
                        if (assetType == AppAssetType.AGAssets || assetType == AppAssetType.CreditAssets)
                        {
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,上穿,9,1000,买入,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,上穿,9,1000,买入,极星后台,自定义价格,8.8");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,上穿,9,1000,买入,极星后台,卖一价,0,1");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,上穿,1%,1000,买入,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,下破,9,1000,买入,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,下破,2%,1000,买入,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,反弹,1%,1000,买入,2%,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,反弹,1%,1000,买入,2%,极星后台,自定义价格,8.8");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,回落,2%,1000,卖出,1%,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,回落,2%,1000,卖出,1%,极星后台,买一价,0,1,09:40:00-14:40:00");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,冲高回落,2,1000,买入,5,极星后台");
                            sbPriceOrder.AppendLine("价格条件单,600000.SH,回落,2%,1000,卖出,1%,极星后台,买一价,0,1,09:40:00-14:40:00,300000088888,A123456789");
                        }
                        else if (assetType == AppAssetType.FutureAssets)
                        {
                            // Futures rows name a direction-qualified trigger, then an order type
                            // with an optional price left empty for market orders.
                            sbPriceOrder.AppendLine("价格条件单,ag2206,上穿买卖,4730,限价,4730,10,卖出,开仓");
                            sbPriceOrder.AppendLine("价格条件单,ag2206,上穿买卖,3%,市价,,10,卖出,平仓");
                            sbPriceOrder.AppendLine("价格条件单,ag2206,下破买卖,4700,限价,4700,10,买入,开仓");
                            sbPriceOrder.AppendLine("价格条件单,ag2206,下破买卖,1%,市价,,10,买入,平仓");

                            // Because this break exits the switch, the save below runs only for
                            // the non-futures path. Those are the stock rows, or an empty string
                            // for asset types outside both branches.
                            isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\价格条件单.csv", sbPriceOrder.ToString());

                            break;
                        }

                        // Reached for AGAssets, CreditAssets and any asset type other than
                        // FutureAssets. It writes the same 价格条件单.csv file name as the futures
                        // branch.
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\价格条件单.csv", sbPriceOrder.ToString());
                        break;
                    // Three rows, and only the last adds the two optional trailing identifier
                    // columns.
                    case DataFormateType.BirdieHunter://捞金篮子
                        StringBuilder sbGold = new StringBuilder();
                        sbGold.AppendLine("波段捞金单,600000.SH,9,9.1,1000,先买后卖");
                        sbGold.AppendLine("波段捞金单,600000.SH,9,9.1,1000,先卖后买");
                        sbGold.AppendLine("波段捞金单,600000.SH,9,9.1,1000,先卖后买,300000088888,A123456789");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\波段捞金单.csv", sbGold.ToString());
                        break;
                    // Position template in which the price-type column decides whether the
                    // following price field is used. Only the third row fills it.
                    case DataFormateType.Posit://仓位模板
                        StringBuilder posit = new StringBuilder();
                        posit.AppendLine("600000.SH,1000,对手价1,0,0.002,忽略碎单,09:25:00,09:31:00,09:32:00,目标仓位,,00063523,00063523");
                        posit.AppendLine("600004.SH,1500,最新价,0,0.005,忽略碎单,09:25:00,09:31:00,09:32:00,执行仓位,买入,,00063523");
                        posit.AppendLine("300877.SZ,2000,指定价格,34.60,0,忽略碎单,09:25:00,09:31:00,09:32:00,执行仓位,卖出,00063523,");
                        posit.AppendLine("000725.SZ,1000,昨收盘,0,0.001,最小单位,09:25:00,09:31:00,09:32:00,,");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\普通仓位.csv", posit.ToString());
                        break;
                    // Four base rows are written for every asset type.
                    case DataFormateType.Timer://定时单
                        StringBuilder position = new StringBuilder();
                        position.AppendLine("600000.SH,1000,定时单,对手价1,0,浮动比例,0.002,09:25:00,6.81-6.85,09:31:00,6.81-6.85,1000,3,09:32:00,买入,300000088888,A123456789");
                        position.AppendLine("600004.SH,1500,定时单,最新价,0,浮动比例,0.005,09:25:00,6.81-6.85,09:31:00,6.81-6.85,1000,3,09:32:00,买入,,A123456789");
                        position.AppendLine("300877.SZ,2000,定时单,指定价格,34.60,浮动值,1,09:25:00,6.81-6.85,09:31:00,6.81-6.85,1000,3,09:32:00,卖出,300000088888,");
                        position.AppendLine("000725.SZ,1000,定时单,昨收盘,0,浮动比例,0.001,09:25:00,6.81-6.85,09:31:00,6.81-6.85,1000,3,09:32:00,卖出,");
                        // CreditAssets alone receives a fifth row using a credit-specific side
                        // value in the same column layout.
                        if (this.assetType == AppAssetType.CreditAssets)
                        {
                            position.AppendLine("000001.SZ,1000,定时单,对手价1,0,浮动比例,0.002,09:25:00,6.81-6.85,09:31:00,6.81-6.85,1000,3,09:32:00,融资买入,300000088888,A123456789");

                        }
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\定时单.csv", position.ToString());
                        break;
                    // Minimal three-column layout of code, quantity and side.
                    case DataFormateType.TradeCMD://算法执行仓位模板
                        StringBuilder posiCmd = new StringBuilder();
                        posiCmd.AppendLine("600000.SH,1000,买入");
                        posiCmd.AppendLine("300877.SZ,2000,卖出");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\算法篮子执行仓位格式.csv", posiCmd.ToString());
                        break;
                    // The first row carries two optional extra columns, and the remaining rows
                    // show the two-column minimum.
                    case DataFormateType.GridTrade://排单网格交易模板
                        StringBuilder posiGrid = new StringBuilder();
                        posiGrid.AppendLine("600000.SH,1000,300000088888,0012345678");
                        posiGrid.AppendLine("300877.SZ,2000");
                        posiGrid.AppendLine("300001.SZ,1500");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\排单网格交易格式.csv", posiGrid.ToString());
                        break;
                    case DataFormateType.GridTradeNodit://两融普通网格交易模板
                        // DateTime.Today is the local calendar date. The "yyyyMMdd" format always
                        // yields eight digits, with a zero-padded month and day, and it is
                        // inserted twice into the third row so the sample never shows a past date.
                        string strToday = DateTime.Today.ToString("yyyyMMdd");
                        StringBuilder posiGridType1 = new StringBuilder();
                        posiGridType1.AppendLine("600000.SH,1000,,比例,-0.01,0.01");
                        posiGridType1.AppendLine("518880.SH,2000,,浮动,-1,1,5.5,4.5,成交");
                        // Rows grow from six fields, to nine, to the full layout, so this row is
                        // the reference for every optional column of this format.
                        posiGridType1.AppendLine("300877.SZ,3000,11,比例,-0.01,0.01,12,10,到价," + strToday + "," + strToday + ",12000,12000,0,Y,N,N,,");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\两融普通网格交易格式.csv", posiGridType1.ToString());
                        break;
                    case DataFormateType.GridTradeCash://现货普通网格交易模板
                        // Same date handling as the credit grid template. It is computed
                        // separately because each case block declares its own local.
                        string strTodayCash = DateTime.Today.ToString("yyyyMMdd");
                        StringBuilder posiGridCashType1 = new StringBuilder();
                        posiGridCashType1.AppendLine("600000.SH,1000,,比例,-0.01,0.01");
                        posiGridCashType1.AppendLine("518880.SH,2000,,浮动,-1,1,5.5,4.5,成交");
                        // Differs from the credit grid row only in its trailing columns, where two
                        // identifier fields replace the Y/N flags.
                        posiGridCashType1.AppendLine("300877.SZ,3000,11,比例,-0.01,0.01,12,10,到价," + strTodayCash + "," + strTodayCash + ",12000,12000,0,300000088888,0012345678");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\现货普通网格交易格式.csv", posiGridCashType1.ToString());
                        break;
                    // Two-column layout of code and signed quantity. The negative value in the
                    // third row shows that the second field may be below zero.
                    case DataFormateType.ProgramTrade://算法篮子模板
                        StringBuilder posiProgram = new StringBuilder();
                        posiProgram.AppendLine("600000.SH,1000");
                        posiProgram.AppendLine("300877.SZ,2000");
                        posiProgram.AppendLine("300001.SZ,-500");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\算法篮子格式.csv", posiProgram.ToString());
                        break;
                    // Same two-column code-and-quantity shape as the programme basket, saved under
                    // its own file name.
                    case DataFormateType.Margin://融资融券篮子模板
                        StringBuilder posiMargin = new StringBuilder();
                        posiMargin.AppendLine("600000.SH,1000");
                        posiMargin.AppendLine("300877.SZ,2000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\融资融券篮子格式.csv", posiMargin.ToString());
                        break;
                    // Target holdings by quantity, with one code and one share count per row.
                    case DataFormateType.PosiByNum://按数量调仓目标仓位模板
                        StringBuilder posiSC = new StringBuilder();
                        posiSC.AppendLine("600000.SH,1000");
                        posiSC.AppendLine("300877.SZ,2000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\按数量调仓目标仓位.csv", posiSC.ToString());
                        break;
                    // Same shape as the quantity template, but the second column is read as an
                    // amount.
                    case DataFormateType.PosiByMoney://按金额调仓目标仓位模板
                        StringBuilder posiSM = new StringBuilder();
                        posiSM.AppendLine("600000.SH,1");
                        posiSM.AppendLine("300877.SZ,2");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\按金额调仓目标仓位.csv", posiSM.ToString());
                        break;
                    // Two-column stand layout that also allows a negative second field.
                    case DataFormateType.StandBasket://stand模板
                        StringBuilder sbStand = new StringBuilder();
                        sbStand.AppendLine("600000.SH,1000");
                        sbStand.AppendLine("600006.SH,2000");
                        sbStand.AppendLine("300001.SZ,-500");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\stand.csv", sbStand.ToString());
                        break;
                    // The second field packs several conditions separated by semicolons, each with
                    // sub-fields split by '#'. The third field combines the condition labels into
                    // a boolean expression, so those two columns contain no commas of their own.
                    case DataFormateType.TwoLavel://组合条件单
                        StringBuilder sbTLGOrder = new StringBuilder();
                        sbTLGOrder.AppendLine("600000.SH,A2#实时#>#3;A5#>#3;B2#5分钟#0轴上方#金叉,(A2且A5)或B2,自定义价格,9.05,1000,买入,1");
                        sbTLGOrder.AppendLine("600000.SH,A2#实时#<#0;A5#>#3;B2#5分钟#任意#死叉,(A2且A5)或B2,最优五档成交转撤销,0,1000,卖出,0,300000088888,A123456789");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\组合条件单.csv", sbTLGOrder.ToString());
                        break;
                    // Normal-order stand layout. Price type and price may be left empty, as the
                    // second and third rows show.
                    case DataFormateType.StandNormal://stand -> 普通模板
                        StringBuilder sbNormOrder = new StringBuilder();
                        sbNormOrder.AppendLine("600000.SH,普通,买入,买一价,0,1000,,");
                        sbNormOrder.AppendLine("300001.SZ,普通,买入,,0,1000,,");
                        sbNormOrder.AppendLine("600004.SH,普通,卖出,五档转撤销,,10000,,");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\standnormal.csv", sbNormOrder.ToString());
                        break;
                    // Algorithm counterpart of the previous layout, with the same optional empty
                    // columns.
                    case DataFormateType.StandSuanfa://当前算法调仓格式
                        StringBuilder sbSuanfaOrder = new StringBuilder();
                        sbSuanfaOrder.AppendLine("600000.SH,算法,买入,本方价一,0,1000,,");
                        sbSuanfaOrder.AppendLine("300001.SZ,算法,买入,,0,1000,,");
                        sbSuanfaOrder.AppendLine("600004.SH,算法,卖出,,,10000,,");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\standSuanfa.csv", sbSuanfaOrder.ToString());
                        break;
                    // Here path and the saved file name agree, but only the save call's own
                    // argument decides the output.
                    case DataFormateType.CTP://期货调仓格式
                        path = directory + @"\CTPBasket.csv";
                        StringBuilder sbCTP = new StringBuilder();
                        // A bare two-field row beside a row using the full optional column set
                        // shows both accepted lengths.
                        sbCTP.AppendLine("IF2406,2");
                        sbCTP.AppendLine("IF2404,1,买开仓,投机,排队价,,1");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\CTPBasket.csv", sbCTP.ToString());
                        break;
                    // Same two-column shape as the margin and quantity templates, saved under its
                    // own name.
                    case DataFormateType.CondionBasket://条件单调仓格式
                        StringBuilder sbCondionBasket = new StringBuilder();
                        sbCondionBasket.AppendLine("600000.SH,1000");
                        sbCondionBasket.AppendLine("300877.SZ,2000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\条件单篮子格式.csv", sbCondionBasket.ToString());
                        break;
                    // Two-column code-and-quantity shape again, saved under its own name.
                    case DataFormateType.NodeBasket://节点间持仓调拨格式
                        StringBuilder sbNodeBasket = new StringBuilder();
                        sbNodeBasket.AppendLine("600000.SH,1000");
                        sbNodeBasket.AppendLine("300877.SZ,2000");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\节点间持仓调拨格式.csv", sbNodeBasket.ToString());
                        break;
                    // These four formats share one template. The enum field's description text
                    // serves both as each row's first column and as the file name.
                    case DataFormateType.SplitOrder:
                    case DataFormateType.Pack:
                    case DataFormateType.Holdback:
                    case DataFormateType.TimerMulitAsk:
                        // GetEnumFieldDescription reads the description attached to the enum
                        // member. If that text changes, both the row label and the output file
                        // name change with it.
                        string fileName = DescriptionHelper.GetEnumFieldDescription(DataType);
                        StringBuilder sbSplit = new StringBuilder();
                        // Only AGAssets and CreditAssets get sample rows. Any other asset type
                        // produces a file with the right name but no content.
                        if (assetType == AppAssetType.AGAssets || assetType == AppAssetType.CreditAssets)
                        {
                            sbSplit.AppendLine(fileName + ",600000.SH,10000,500,极星后台,自定义价格,8.8,,09:40:00-14:40:00");
                            sbSplit.AppendLine(fileName + ",600000.SH,10000,500,极星后台,买一价,,2,09:40:00-14:40:00");
                            sbSplit.AppendLine(fileName + ",600000.SH,10000,500,极星后台,,,,,300000088888,A123456789");
                        }
                        // The file name is built by concatenation, so any character in the
                        // description that is not valid in a file name would reach the save call
                        // unchanged.
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\" + fileName + ".csv", sbSplit.ToString());
                        break;
                    // Single-row template whose instrument column is a bare code without the
                    // exchange suffix used by the other templates.
                    case DataFormateType.CSFTWAP:
                        StringBuilder sbCSFTWAP = new StringBuilder();
                        sbCSFTWAP.AppendLine("XXXXXXX,600000,1,600,2,,2,09:30,14:57,1,1,1");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\深度秩序_TWAP.csv", sbCSFTWAP.ToString());
                        break;
                    // Shorter single-row variant of the previous template, with three fewer
                    // trailing columns.
                    case DataFormateType.CSFT0:
                        StringBuilder sbCSFT0 = new StringBuilder();
                        sbCSFT0.AppendLine("XXXXXXX,600000,1,600,1,,1,09:30,14:57");
                        isok = UserGMarketManage.DefaultGMarket.SaveBasketSufanStandData(directory + @"\深度秩序_T0.csv", sbCSFT0.ToString());
                        break;
                }


                // isok is false both when the save call reports failure and when DataType matched
                // no case, and neither situation shows any message.
                if (isok)
                {
                    MessageBox.Show("导出成功");
                }
            }
        }

    }
}
