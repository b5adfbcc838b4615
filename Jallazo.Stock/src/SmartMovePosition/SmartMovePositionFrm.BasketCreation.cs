/*
 * Drives the execution-position grid of the position-move form and turns the rows the user selects
 * into a basket. The status check boxes and small-order options rewrite each row's selection or
 * execute volume, and ReCalcRunPosition then reruns the target and child calculations under one
 * lock. Export writes the selected rows to a CSV file on a background task. Basket creation builds
 * one text line per row, loads them into a basket record, asks for a strategy through
 * ChangeStageSetting and sends the record to the basket trade window by cross-DLL message. A
 * polling loop refreshes base positions once a second until FormClosing sets isDisposed.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, IStkSmartMovePositionView<SmartMovePositionPresenter>
    {
        /// <summary>
        /// Styles execution-position cells: the status text is bold and coloured by status, target
        /// and base volumes get fixed colours, and direction is coloured up for '0' and down for
        /// '1'.
        /// </summary>
        private void GridViewRunPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            RunPotionChildData rowdata = null;
            // A failing GetRow is swallowed, so rowdata stays null and the cell keeps its default
            // look instead of breaking the paint pass.
            try
            {
                rowdata = gridViewRunChilds.GetRow(e.RowHandle) as RunPotionChildData;
            }
            catch { }

            if (rowdata != null && rowdata is RunPotionChildData)
            {
                switch (e.Column.FieldName)
                {
                    case "PotionStatusStr":
                        Font font = e.Appearance.Font;
                        e.Appearance.Font = new Font(
             font.FontFamily, font.Size, FontStyle.Bold);
                        // Each status has its own colour. None and ClearPosition share the down
                        // colour because both mean the position is being closed out.
                        switch (rowdata.PotionStatus)
                        {

                            case RunPositionStatus.NewPosition:
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                break;
                            case RunPositionStatus.AddPosition:
                                e.Appearance.ForeColor = ColorTranslator.FromHtml("#FC9D9A");
                                break;
                            case RunPositionStatus.SubPosition:
                                e.Appearance.ForeColor = ColorTranslator.FromHtml("#90EE90");
                                break;
                            case RunPositionStatus.None:
                            case RunPositionStatus.ClearPosition:
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                        }
                        break;
                    case "TargetVolume":
                        e.Appearance.ForeColor = Color.Gold;
                        break;
                    case "BaseVolume":
                        e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                        break;
                    case "DspDirection":
                        // Direction is read through the BasketChildOrderRecordData cast of the
                        // row. Any character other than '0' or '1' leaves the default colour.
                        switch (((BasketChildOrderRecordData)rowdata).Direction)
                        {
                            case '0':
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                break;
                            case '1':
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;

                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Colours the predicted money difference of a basket row: a negative value uses the up
        /// colour, and zero or a positive value uses the down colour.
        /// </summary>
        private void GridViewRunBasket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            RunPositionBasketData rowdata = gridViewRunBasket.GetRow(e.RowHandle) as RunPositionBasketData;
            if (rowdata != null && rowdata is RunPositionBasketData)
            {
                if ("PredictMoneyDiff".Equals(e.Column.FieldName))
                {
                    if (rowdata.PredictMoneyDiff < 0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    
                }
            }
        }


        /// <summary>
        /// 不处理
        /// </summary>
        private void CeClearNoTarget_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other status boxes, this one also reruns ReCalcRunPosition, so the totals
            // follow the changed selection at once.
            DoPotionStatusCheckedChanged(RunPositionStatus.None, ceClearNoTarget.Checked);
            ReCalcRunPosition(true);
        }

        private void CeClearPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.ClearPosition, ceClearPosition.Checked);
            // Rows with status None follow this box only while "clear no target" is also checked.
            // Unchecking it therefore always deselects None rows as well, but checking it
            // reselects them only under that second option.
            DoPotionStatusCheckedChanged(RunPositionStatus.None, ceClearPosition.Checked && ceClearNoTarget.Checked);
        }

        private void CeSubPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.SubPosition, ceSubPosition.Checked);
        }

        private void CeAddPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.AddPosition, ceAddPosition.Checked);
        }

        private void CeNewPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.NewPosition, ceNewPosition.Checked);


        }

        /// <summary>
        /// Recomputes every row's execute volume from its current exeVolume with the newly chosen
        /// buy small-order handling, then refreshes the grid and forces a recalculation. The
        /// presenter gets every row, not only buy rows.
        /// </summary>
        private void RgSmallOrderHndType_Buy_SelectedIndexChanged(object sender, EventArgs e)
        {
            var runPositionList = bsRunPositionChild.DataSource as List<RunPotionChildData>;

            for (int itemIndex = 0; itemIndex < runPositionList.Count; itemIndex++)
            {
                var item = runPositionList[itemIndex];
                presenter.CalcExecuteVolume(item, item.exeVolume, this.SmallOrderHndType_Buy);
            }
            gridViewRunChilds.RefreshData();
            ReCalcRunPosition(true);
        }

        /// <summary>
        /// Same pass as the buy handler, but it passes the sell small-order handling type to the
        /// presenter for each row.
        /// </summary>
        private void RgSmallOrderHndType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            var runPositionList = bsRunPositionChild.DataSource as List<RunPotionChildData>;

            for (int itemIndex = 0; itemIndex < runPositionList.Count; itemIndex++)
            {
                var item = runPositionList[itemIndex];
                presenter.CalcExecuteVolume(item, item.exeVolume, this.SmallOrderHndType_Sell);
            }
            gridViewRunChilds.RefreshData();
            ReCalcRunPosition(true);
        }
        /// <summary>
        /// Sets ExeSelected on every row whose status equals the given one and leaves rows of other
        /// statuses untouched. It only refreshes the grid and does not recalculate.
        /// </summary>
        private void DoPotionStatusCheckedChanged(RunPositionStatus status, bool isChecked)
        {
            var runPostionlist = bsRunPositionChild.DataSource as List<RunPotionChildData>;
            for (int i = 0; i < runPostionlist.Count; i++)
            {
                if (runPostionlist[i].PotionStatus == status)
                {
                    runPostionlist[i].ExeSelected = isChecked;
                }
            }

            gridViewRunChilds.RefreshData();
        }

        /// <summary>
        /// Exports the selected rows as CSV lines of "code.exchange,signed volume" after a count
        /// confirmation. Sell rows ('1') are written as the negative SellExcuteVolume and all
        /// others as BuyExcuteVolume. For example, a sell of 500 on SZSE gives
        /// "&lt;code&gt;.SZ,-500".
        /// </summary>
        private void BtnExport_Click(object sender, EventArgs e)
        {
            var runPositions = GetSelectedRunItems();
            if (runPositions.Count <= 0)
            {
                MessageBox.Show("请选择需要导出的执行仓位");
                return;
            }
            var retult = MessageBox.Show(string.Format("共选中{0}条执行仓位，确认导出吗？", runPositions.Count), "提示", MessageBoxButtons.YesNo);
            if (retult != DialogResult.Yes)
            {
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "请选择要保存的文件路径";
            dialog.Filter = "Excel文件(*.csv)|*.csv";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = dialog.FileName;
                // Building and saving the text runs off the UI thread, so the result message is
                // marshalled back to the UI thread with BeginInvoke.
                Task.Run(() =>
                {
                    StringBuilder sb = new StringBuilder();
                    runPositions.ForEach(x =>
                    {
                        // GetSelectedRunItems already keeps only selected rows. This check filters
                        // on the same flag again when the text is built.
                        if (x.ExeSelected)
                        {
                            int exportVol = x.BuyExcuteVolume;
                            if (x.Direction == '1')
                            {
                                exportVol = (-1) * x.SellExcuteVolume;
                            }
                            sb.Append(x.SecurityID + "." + GetCombCondExchangeDesc(x.ExchangeID) + ",");
                            sb.AppendLine(string.Format("{0}", exportVol));
                        }
                    });
                    // A false result is reported as a failed save. The message suggests the target
                    // file may be open in another program.
                    bool falg = PresenterHelper.SaveCSVFile(filePath, sb.ToString());
                    BeginInvoke(new Action(() =>
                    {
                        if (falg)
                        {
                            MessageBox.Show("导出成功！");
                        }
                        else
                        {
                            MessageBox.Show("导出失败，请检查文件是否已打开.");
                        }
                    }));
                });
            }

        }

        /// <summary>
        /// Maps an exchange ID to the suffix used in codes: "SSE" gives "SH", "SZSE" gives "SZ",
        /// "BSE" gives "BJ" and "HK" stays "HK". Any other value yields an empty string, so the
        /// code is written with a bare trailing dot.
        /// </summary>
        private string GetCombCondExchangeDesc(string exchangeID)
        {
            string exchangeIDstr = string.Empty;
            switch (exchangeID)
            {
                case "SSE":
                    exchangeIDstr = "SH";
                    break;
                case "SZSE":
                    exchangeIDstr = "SZ";
                    break;
                case "BSE":
                    exchangeIDstr = "BJ";
                    break;
                case "HK":
                    exchangeIDstr = "HK";
                    break;
                default:
                    break;
            }

            return exchangeIDstr;
        }

        private void BtnCreateNormalBasket_Click(object sender, EventArgs e)
        {
            GotoBasketTrade(TradeMethodType.Normal);
        }

        private void BtnCreateSuanFaBasket_Click(object sender, EventArgs e)
        {
            GotoBasketTrade(TradeMethodType.Algorithm);
        }

        /// <summary>
        /// Builds a basket from the selected execution rows after a count confirmation. The path
        /// is: build child lines, load the basket record, choose a strategy in ChangeStageSetting,
        /// and on success close this form and hand the record over by message.
        /// </summary>
        private void GotoBasketTrade(TradeMethodType type)
        {
            var runPositions = GetSelectedRunItems();
            if (runPositions.Count <= 0)
            {
                MessageBox.Show("请选择至少一条执行仓位");
                return;
            }
            var retult = MessageBox.Show(string.Format("共选中{0}条执行仓位，确认创建吗？", runPositions.Count), "提示", MessageBoxButtons.YesNo);
            if (retult != DialogResult.Yes)
            {
                return;
            }

            // When the move is by money and sell proceeds count toward buys, leaving rows out can
            // leave buys without enough money. The user is warned if any unselected row is an add
            // or a reduce, or, while "clear no target" is checked, a None or clear row.
            if (ceMoveByMoney.Checked && ceContainSellMoney.Checked)
            {
                var allRunPositions = bsRunPositionChild.DataSource as List<RunPotionChildData>;
                var exceptPositionLst = new List<RunPotionChildData>();
                for (int i = 0; i < allRunPositions.Count; i++)
                {
                    var itemRun = allRunPositions[i];
                    // Rows are matched by SecurityIdKey, so every row whose key is absent from the
                    // selection counts as excluded.
                    if (!runPositions.Any(x => x.SecurityIdKey == itemRun.SecurityIdKey))
                    {
                        exceptPositionLst.Add(itemRun);
                    }
                }
                if (exceptPositionLst.Any(x => x.PotionStatus == RunPositionStatus.AddPosition || x.PotionStatus == RunPositionStatus.SubPosition
                  || (ceClearNoTarget.Checked && (x.PotionStatus == RunPositionStatus.None || x.PotionStatus == RunPositionStatus.ClearPosition)))
                    && MessageBox.Show("部分调仓没有勾选，可能导致交易金额不足，确定要继续么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Each child line has the form "code.exchange,signed volume,investor,shareholder".
            // Sells are negative, using the same sign rule as the export.
            var childs = new List<string>();
            runPositions.ForEach(x =>
            {
                if (x.ExeSelected)
                {
                    int childVol = x.BuyExcuteVolume;
                    if (x.Direction == '1')
                    {
                        childVol = (-1) * x.SellExcuteVolume;
                    }
                    var sh = Global.LoginedStockUserId;
                    var combCode = MtpNodeManger.Dft.CurSTKNode.nodeId;
                    var shareholder = "";
                    var exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeID);
                    // The default shareholder is looked up under a key joined by underscores from
                    // asset type, logged-in user, target investor, node ID and translated exchange
                    // ID. If the key is not found, the shareholder field is left empty.
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Stock, sh, TgtInvestor, combCode, exchangeId);
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }
                    childs.Add(string.Format("{0}.{1},{2},{3},{4}", x.SecurityID, GetCombCondExchangeDesc(x.ExchangeID), childVol, TgtInvestor, shareholder));
                }
            });

            var record = UserGMarketManage.DefaultGMarket.LoadStandBasketDataV2(childs, "我的调仓", out var error, out var errorLog);
            // Only a BasketTradeRecordData result moves on to the strategy dialog. Any other
            // result, including a failed load, leaves the form open without a message to the user.
            if (record is BasketTradeRecordData)
            {
                // isModify is false because this is a new basket. If the dialog is cancelled, the
                // form stays open and nothing is sent.
                if (ChangeStageSetting(record, false))
                {
                    this.Close();
                    var msg = new NtfyBasketTradeFormMsg(CrossDllMessageType.SMARTMOVEPOSITION_CREATE_BASKET);
                    msg.RecordData = record;
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
            }
            // The counts are logged whether or not the basket was created. The clear count
            // includes rows with status None.
            var newCnt = runPositions.FindAll(x => x.PotionStatus == RunPositionStatus.NewPosition).Count;
            var addCnt = runPositions.FindAll(x => x.PotionStatus == RunPositionStatus.AddPosition).Count;
            var subCnt = runPositions.FindAll(x => x.PotionStatus == RunPositionStatus.SubPosition).Count;
            var clearCnt = runPositions.FindAll(x => x.PotionStatus == RunPositionStatus.ClearPosition || x.PotionStatus == RunPositionStatus.None).Count;
            TraceHelper.Default.Info("目标仓位：" + this.curBasketName);
            TraceHelper.Default.Info("基准仓位：" + this.basePositionName);
            TraceHelper.Default.Info(string.Format("执行仓位：共{0}条，新仓{1}条，补仓{2}条，减仓{3}条，清仓{4}条", runPositions.Count, newCnt, addCnt, subCnt, clearCnt));

        }
        /// <summary>
        /// Removes the separator from a time string, so "09:30:00" becomes "093000" for parsing
        /// with the "HHmmss" format.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }
        /// <summary>
        /// 修改分段策略
        /// </summary>
        /// <param name="record"></param>
        private bool ChangeStageSetting(BasketTradeRecordData record, bool isModify = true)
        {
            // The seed row is the first child that is new ("新建"), selected and executable. Its
            // direction sets the dialog's direction, or '0' when no such row exists.
            var childModity = record.ChildOrderRecords.Find(x => x.ExeStatus == "新建" && x.ExeSelected && x.CanBeExcute);
            BTRStrategySetting myBTRSetting = null;
            char direction = '0';
            string chdPosExcuteType = string.Empty;
            if (childModity != null)
            {
                chdPosExcuteType = childModity.ChdBasketPostionExcuteType.ToString();
            }

            direction = childModity != null ? childModity.Direction : '0';
            //策略打开进行修改时用这部分 跟直投一致
            if (childModity != null && childModity.childStragetSetting != null)
            {
                myBTRSetting = childModity.childStragetSetting;
            }
            else //策略打开新建初始化时用这部分 先默认代码里的值 和组合第一笔单子一致
            {
                myBTRSetting = new BTRStrategySetting(record.ChildOrderRecords[0].Direction, record.ChildOrderRecords[0].exeVolume);
            }
            // The dialog returns separate buy and sell settings. Each selected, executable child
            // then receives the one that matches its direction.
            BTRStrategySettingFormEx frmBTRSmart = new BTRStrategySettingFormEx(myBTRSetting.TradeMethod, (BTRStrategySetting)myBTRSetting, false, direction, isModify);
            List<string> allDirections = new List<string>();
            allDirections.Add("买入");
            allDirections.Add("卖出");
            frmBTRSmart.InitBuyAndSell(allDirections);
            if (frmBTRSmart.ShowDialog() == DialogResult.OK)
            {
                BTRStrategySetting nw_settings = frmBTRSmart.myBTRSetting;
                BTRStrategySetting nw_settings_Sell = frmBTRSmart.myBTRSetting_Sell;
                // The method returns true only when the dialog ends with OK and the buy setting is
                // non-null. In every other case the record's children stay as they were.
                if (nw_settings != null)
                {
                    record.tradeMethodType = nw_settings.TradeMethod;
                    //委托一次
                    var delayCnt = 0;
                    var delaycntSell = 0;
                    record.ChildOrderRecords.ForEach(x =>
                    {
                        if (x.ExeSelected && x.CanBeExcute)
                        {

                            // The shared setting's Direction is overwritten with each child's
                            // direction before it is applied, so the child gets a setting that
                            // matches its side.
                            switch (nw_settings.TradeMethod)
                            {
                                case TradeMethodType.Normal:
                                    if (x.Direction == '0')
                                    {
                                        nw_settings.Direction = x.Direction;
                                        x.ChangeNormalTradeSetting(nw_settings);
                                    }

                                    else
                                    {
                                        nw_settings_Sell.Direction = x.Direction;
                                        x.ChangeNormalTradeSetting(nw_settings_Sell);
                                    }
                                    break;
                                case TradeMethodType.Twap:
                                case TradeMethodType.Vwap:
                                case TradeMethodType.ArkBot:
                                case TradeMethodType.Active_WithCapital:
                                case TradeMethodType.PreWtd:
                                    {
                                        string newStakeTimer = "";
                                        string newEqeTimer = "";
                                        // Buy and sell children keep separate counters, so the
                                        // stagger restarts at zero for each side.
                                        if (x.Direction == '0')
                                        {
                                            // When the start delay was changed, each later child
                                            // starts delay seconds after the one before it. For
                                            // example, with StartTime "09:30:00" and TimeDelay 10,
                                            // the third buy child (delayCnt 2) starts at "093020".
                                            // If the delay was not changed, an empty string is
                                            // passed.
                                            if (nw_settings._TimeDelayChanged)
                                            {
                                                DateTime sTimer = DateTime.ParseExact(GetStandTimeStr(nw_settings.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                                                DateTime nw_sTimer = sTimer.AddSeconds(delayCnt * nw_settings.TimeDelay);
                                                newStakeTimer = nw_sTimer.ToString("HHmmss");
                                            }
                                            // End times are staggered the same way, using
                                            // EndTimeDelay and the same per-side counter.
                                            if (nw_settings._EndTimeDelayChanged)
                                            {
                                                DateTime eTimer = DateTime.ParseExact(GetStandTimeStr(nw_settings.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                                                DateTime nw_eTimer = eTimer.AddSeconds(delayCnt * nw_settings.EndTimeDelay);
                                                newEqeTimer = nw_eTimer.ToString("HHmmss");
                                            }
                                            nw_settings.Direction = x.Direction;
                                            x.ChangeStageSetting(nw_settings, newStakeTimer, newEqeTimer);
                                            x.childStragetSetting.OrderInsertType = nw_settings.OrderInsertType;
                                            x.RestTwapAddMinAndMaxVol(nw_settings);
                                            // The counter moves on only for children that actually
                                            // received the setting, so skipped rows leave no gaps
                                            // in the time stagger.
                                            delayCnt++;
                                        }

                                        else
                                        {
                                            // The sell branch mirrors the buy branch using the
                                            // sell setting and the delaycntSell counter.
                                            if (nw_settings_Sell._TimeDelayChanged)
                                            {
                                                DateTime sTimer = DateTime.ParseExact(GetStandTimeStr(nw_settings_Sell.StartTime), "HHmmss", CultureInfo.CurrentCulture);
                                                DateTime nw_sTimer = sTimer.AddSeconds(delaycntSell * nw_settings_Sell.TimeDelay);
                                                newStakeTimer = nw_sTimer.ToString("HHmmss");
                                            }
                                            if (nw_settings_Sell._EndTimeDelayChanged)
                                            {
                                                DateTime eTimer = DateTime.ParseExact(GetStandTimeStr(nw_settings_Sell.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                                                DateTime nw_eTimer = eTimer.AddSeconds(delaycntSell * nw_settings_Sell.EndTimeDelay);
                                                newEqeTimer = nw_eTimer.ToString("HHmmss");
                                            }
                                            nw_settings_Sell.Direction = x.Direction;
                                            x.ChangeStageSetting(nw_settings_Sell, newStakeTimer, newEqeTimer);
                                            x.childStragetSetting.OrderInsertType = nw_settings_Sell.OrderInsertType;
                                            x.RestTwapAddMinAndMaxVol(nw_settings_Sell);
                                            delaycntSell++;
                                        }
                                        break;
                                    }
                                default:
                                    break;
                            }
                        }
                    });

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取选中的执行仓位
        /// </summary>
        /// <returns></returns>
        private List<RunPotionChildData> GetSelectedRunItems()
        {
            // Walks the view's rows by handle from 0 to RowCount - 1. The result therefore follows
            // the grid's current row set and order, not the raw data source.
            var childsDataSource = new List<RunPotionChildData>();
            var curRowCnt = this.gridViewRunChilds.RowCount;
            for (int i = 0; i < curRowCnt; i++)
            {
                var rowData = (RunPotionChildData)gridViewRunChilds.GetRow(i);
                if (rowData.ExeSelected)
                {
                    childsDataSource.Add(rowData);
                }
            }
            return childsDataSource;
        }

        private void GridViewRunChilds_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Once the percent dialog ends with Yes, the default sell percent and price type go to
        /// every selected base item and the default buy ones to every selected target item. Each
        /// item's calculated price is refreshed before the full recalculation runs.
        /// </summary>
        private void BtnModifyPer_Click(object sender, EventArgs e)
        {
            var frmPerSetting = new SMPModifyCalcPerFrm(false, false);

            if (frmPerSetting.ShowDialog() == DialogResult.Yes)
            {
                var baseBasketList = bsBasePosition.DataSource as List<GBasketItemData>;
                var targetList = bsTargetPosition.DataSource as List<GBasketItemData>;
                baseBasketList?.ForEach(x =>
                {
                    if (x.IsSelected)
                    {
                        x.CalcPercent = this.defaultSellCalcPer;
                        x.CalcPriceType = this.defaultSellPriceType;
                        this.presenter.UptCalcPrice(x);
                    }
                });
                gridViewBasePosition.RefreshData();

                targetList?.ForEach(x =>
                {
                    if (x.IsSelected)
                    {
                        x.CalcPercent = this.defaultBuyCalcPer;
                        x.CalcPriceType = this.defaultBuyPriceType;
                        this.presenter.UptCalcPrice(x);
                    }
                });


                ReCalcRunPosition(true);
            }
        }

        //计算可执行的目标金额
        private void ReCalcRunPosition(bool isForceUpdate = false)
        {
            // Both steps run under the same lock, so two callers cannot interleave the
            // target-volume update with the child-row update.
            lock (obj)
            {
                UpdateTargetExecuteVolume();
                UpdateRunPositionChlids(isForceUpdate);
            }
        }

        //仓位平移 计算子单 资金利用率
        private void CheckUtilizationRate()
        {

        }

        /// <summary>
        /// Applies only when the move is not by volume. It copies the latest price and change
        /// percent from the market cache into each execution row. Target items are repriced only
        /// when their price type is latest, best bid or best ask; any other price type keeps its
        /// price.
        /// </summary>
        private void UpdateCalcPrice()
        {
            if (!ceMoveByVolume.Checked)
            {
                var runPositionList = bsRunPositionChild.DataSource as List<RunPotionChildData>;

                for (int itemIndex = 0; itemIndex < runPositionList.Count; itemIndex++)
                {
                    var item = runPositionList[itemIndex];
                    var market = PresenterHelper.FindCacheMarket(item.SecurityID, item.ExchangeID, true);
                    // Rows with no cached market keep their previous price and percent.
                    if (market != null)
                    {
                        item.LastPrice = market.LastPrice;
                        item.PriceUpDownPercent = market.PriceUpDownPercent;
                    }
                }
                var targetList = bsTargetPosition.DataSource as List<GBasketItemData>;
                for (int itemIndex = 0; itemIndex < targetList.Count; itemIndex++)
                {
                    var item = targetList[itemIndex];
                    if (new string[] { "最新", "买一", "卖一" }.Contains(item.CalcPriceType))
                        this.presenter.UptCalcPrice(item);
                }
            }


        }

        /// <summary>
        /// Only a logout of the stock account closes the form. Logouts of other asset types are
        /// ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                this.Close();
            }
        }

        private void SmartMovePositionFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting this flag is what ends the UpdatePosition polling loop.
            this.isDisposed = true;
        }

        /// <summary>
        /// Refreshes base positions about once a second until the form starts closing, and skips
        /// passes while the window handle does not exist. It blocks its calling thread between
        /// passes, so running it on the UI thread would freeze the form.
        /// </summary>
        private void UpdatePosition()
        {
            while (!this.isDisposed)
            {
                if (this.IsHandleCreated)
                {
                    UpdateBasePositions();
                }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization, before
            // the base form cleans up its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
