/*
 * Handles the trading side of the smart position-move form: it colours the run-position grids,
 * filters run rows by status, exports or turns selected rows into a credit basket, and keeps node
 * and asset data current. Run-position rows live as a List in bsRunPositionChild, and each row's
 * ExeSelected flag decides whether it is exported or traded. Export and basket creation both write
 * one line per selected row as "code.exchange,signed volume", with sell volumes negated. Basket
 * creation loads a credit basket record, lets the user set the buy and sell strategies, then
 * closes the form and hands the record to basket trading by cross-DLL message. Setting isDisposed
 * when the form closes ends the one-second UpdatePosition loop, and ReCalcRunPosition runs its two
 * update steps under the shared lock obj.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace Jallazo.Credit.SmartMovePosition
{
    public partial class SmartMovePositionFrm : DevExpress.XtraEditors.XtraForm, ICrtSmartMovePositionView<CreditSmartMovePositionPresenter>
    {
        #region Grid RowStyle

        /// <summary>
        /// Styles the run-position child grid: the status column is drawn bold and coloured by
        /// PotionStatus, the target and base volume columns get fixed colours, and the direction
        /// column is coloured by buy or sell. If GetRow throws or returns another type, child stays
        /// null and the cell keeps its default look.
        /// </summary>
        private void GridViewRunPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            CreditRunPotionChildData child = null;
            try
            {
                child = this.gridViewRunChilds.GetRow(e.RowHandle) as CreditRunPotionChildData;
            }
            catch
            {
            }
            if (child != null)
            {
                string name;
                if ((name = e.Column.FieldName) != null)
                {
                    switch (name)
                    {
                        case "PotionStatusStr":
                            {
                                // Builds a bold copy of the cell's current font with the same
                                // family and size, so only the weight changes.
                                Font font = e.Appearance.Font;
                                e.Appearance.Font = new Font(font.FontFamily, font.Size, FontStyle.Bold);
                                switch (child.PotionStatus)
                                {
                                    // None keeps the default fore colour; Clear and NoTarget below
                                    // share the "market down" colour.
                                    case RunPositionStatus.None:
                                        break;
                                    case RunPositionStatus.New:
                                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                        break;
                                    case RunPositionStatus.Add:
                                        e.Appearance.ForeColor = ColorTranslator.FromHtml("#FC9D9A");
                                        break;
                                    case RunPositionStatus.Sub:
                                        e.Appearance.ForeColor = ColorTranslator.FromHtml("#90EE90");
                                        break;
                                    case RunPositionStatus.Clear:
                                    case RunPositionStatus.NoTarget:
                                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                        break;
                                }
                                break;
                            }
                        case "TargetVolume":
                            e.Appearance.ForeColor = Color.Gold;
                            break;
                        case "BaseVolume":
                            e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                            break;
                        case "DspDirection":
                            {
                                switch (child.Direction)
                                {
                                    // Direction is stored as a char, so the enum values are cast
                                    // to char for the comparison; any other char leaves the colour
                                    // unchanged.
                                    case (char)BasketCreditDirection.Buy:
                                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                                        break;
                                    case (char)BasketCreditDirection.Sell:
                                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                        break;
                                }
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Colours PredictMoneyDiff in the basket grid: a negative value such as -500 gets the
        /// "market up" colour, and zero or any positive value gets the "market down" colour.
        /// </summary>
        private void GridViewRunBasket_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            CreditRunPositionBasketData child = this.gridViewRunBasket.GetRow(e.RowHandle) as CreditRunPositionBasketData;
            if (child != null)
            {
                string name = e.Column.FieldName;
                if (name == "PredictMoneyDiff" && child != null)
                {
                    if (child.PredictMoneyDiff < 0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                }
            }
        }

        #endregion

        #region Contị̀l Event

        /// <summary>
        /// 过滤执行仓位
        /// </summary>
        private void CeClearNoTarget_CheckedChanged(object sender, EventArgs e)
        {
            // Only the NoTarget checkbox forces a run-position recalculation after changing
            // selection; the other status checkboxes only redraw the grid.
            DoPotionStatusCheckedChanged(RunPositionStatus.NoTarget, this.ceClearNoTarget.Checked);

            ReCalcRunPosition(true);
        }

        private void CeClearPosition_CheckedChanged(object sender, EventArgs e)
        {
            // Clear rows follow the Clear checkbox. NoTarget rows stay selected only when both
            // Clear and ClearNoTarget are checked, so ticking Clear with ClearNoTarget unchecked
            // selects Clear rows and deselects NoTarget rows.
            DoPotionStatusCheckedChanged(RunPositionStatus.Clear, this.ceClearPosition.Checked);
            DoPotionStatusCheckedChanged(RunPositionStatus.NoTarget, this.ceClearPosition.Checked && ceClearNoTarget.Checked);
        }

        private void CeSubPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.Sub, this.ceSubPosition.Checked);
        }

        private void CeAddPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.Add, this.ceAddPosition.Checked);
        }

        private void CeNewPosition_CheckedChanged(object sender, EventArgs e)
        {
            DoPotionStatusCheckedChanged(RunPositionStatus.New, this.ceNewPosition.Checked);
        }

        /// <summary>
        /// Recomputes the execute volume of every run row, not only buy rows, through the
        /// presenter, using the row's current exeVolume and the newly chosen buy small-order
        /// handling type. It then redraws the grid and forces a recalculation.
        /// </summary>
        private void RgSmallOrderHndType_Buy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The binding source must hold a List<CreditRunPotionChildData>; the loop reads Count
            // directly, so a null or differently typed source would throw here.
            List<CreditRunPotionChildData> childs = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
            for (int i = 0; i < childs.Count; i++)
            {
                CreditRunPotionChildData child = childs[i];
                presenter.CalcExecuteVolume(child, child.exeVolume, SmallOrderHndType_Buy);
            }

            this.gridViewRunChilds.RefreshData();

            ReCalcRunPosition(true);
        }

        private void RgSmallOrderHndType_Sell_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<CreditRunPotionChildData> childs = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
            for (int i = 0; i < childs.Count; i++)
            {
                CreditRunPotionChildData child = childs[i];

                // Same pass as the buy handler, but passing the sell small-order handling type for
                // every row.
                presenter.CalcExecuteVolume(child, child.exeVolume, SmallOrderHndType_Sell);
            }

            this.gridViewRunChilds.RefreshData();
            ReCalcRunPosition(true);
        }

        #endregion

        #region Private

        /// <summary>
        /// Sets ExeSelected to isChecked on every row of the given status in the whole data source,
        /// including rows the grid currently filters out. RefreshData makes the check column show
        /// the new flags; no recalculation happens here.
        /// </summary>
        private void DoPotionStatusCheckedChanged(RunPositionStatus status, bool isChecked)
        {
            List<CreditRunPotionChildData> childs = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
            for (int i = 0; i < childs.Count; i++)
            {
                if (childs[i].PotionStatus == status)
                {
                    childs[i].ExeSelected = isChecked;
                }
            }

            this.gridViewRunChilds.RefreshData();
        }

        #endregion

        #region 导出执行仓位

        private void BtnExport_Click(object sender, EventArgs e)
        {
            List<CreditRunPotionChildData> runPositions = GetSelectedRunItems();
            // An empty selection shows a prompt and stops; otherwise the user must confirm the
            // selected count before a file is chosen.
            if (runPositions.Count <= 0)
            {
                MessageBox.Show("请选择需要导出的执行仓位");
                return;
            }
            else
            {
                DialogResult res = MessageBox.Show($@"共选中{runPositions.Count}条执行仓位，确认导出吗？", "提示", MessageBoxButtons.YesNo);
                if (res != DialogResult.Yes)
                {
                    return;
                }
            }

            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "请选择要保存的文件路径";
            saveFile.Filter = "Excel文件(*.csv)|*.csv";
            saveFile.RestoreDirectory = true;

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFile.FileName;

                // The CSV is built and written on a thread-pool task. The result message goes back
                // through BeginInvoke so that the MessageBox is shown on the UI thread.
                System.Threading.Tasks.Task.Run(() =>
                {
                    StringBuilder sb = new StringBuilder();

                    runPositions.ForEach(x =>
                    {
                        if (x.ExeSelected)
                        {
                            // Buy rows export BuyExcuteVolume, and rows with Direction '1' export
                            // the negated SellExcuteVolume. For example, a sell of 300 on exchange
                            // "SSE" becomes "<SecurityID>.SH,-300".
                            int vol = x.BuyExcuteVolume;
                            if (x.Direction == '1')
                            {
                                vol = -1 * x.SellExcuteVolume;
                            }

                            sb.Append(x.SecurityID + "." + GetCombCondExchangeDesc(x.ExchangeID) + ",");
                            sb.AppendLine($@"{vol}");
                        }
                    });

                    // SaveCSVFile reports success as a bool; on false the message asks the user to
                    // check whether the file is already open.
                    bool falg = PresenterHelper.SaveCSVFile(filePath, sb.ToString());

                    this.BeginInvoke(new Action(() =>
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

        #endregion

        #region 生成交易批次

        private void BtnCreateNormalBasket_Click(object sender, EventArgs e)
        {
            GotoBasketTrade(TradeMethodType.Normal);
        }

        /// <summary>
        /// Maps an exchange ID to the suffix used in exported and basket lines: SSE→SH, SZSE→SZ,
        /// BSE→BJ, HK→HK. Any other ID yields an empty string, giving a line such as "code.,100".
        /// </summary>
        private string GetCombCondExchangeDesc(string exchangeID)
        {
            string exchangeVar = string.Empty;
            switch (exchangeID)
            {
                case "SSE":
                    exchangeVar = "SH";
                    break;
                case "SZSE":
                    exchangeVar = "SZ";
                    break;
                case "BSE":
                    exchangeVar = "BJ";
                    break;
                case "HK":
                    exchangeVar = "HK";
                    break;
            }
            return exchangeVar;
        }

        private void BtnCreateSuanFaBasket_Click(object sender, EventArgs e)
        {
            GotoBasketTrade(TradeMethodType.Algorithm);
        }

        /// <summary>
        /// Builds a credit basket from the selected run rows. It confirms the selection, optionally
        /// warns about unselected rows, and writes one basket line per row. It then loads the
        /// basket record, opens the strategy dialog through ChangeStageSetting, and on success
        /// closes this form and sends the record on by message. A summary log is written however
        /// the load and dialog turn out.
        /// </summary>
        private void GotoBasketTrade(TradeMethodType type)
        {
            List<CreditRunPotionChildData> toCreditRunPositionBasketData = this.GetSelectedRunItems();
            if (toCreditRunPositionBasketData.Count <= 0)
            {
                MessageBox.Show("请选择至少一条执行仓位");
                return;
            }
            else
            {
                DialogResult res = MessageBox.Show($@"共选中{toCreditRunPositionBasketData.Count}条执行仓位，确认创建吗？", "提示", MessageBoxButtons.YesNo);
                if (res != DialogResult.Yes)
                {
                    return;
                }
            }

            // Applies only when moving by money and counting sell proceeds. If any unselected row
            // is an add or a sub, or a clear or no-target row while ClearNoTarget is checked, the
            // user is warned that trade money may fall short and can cancel.
            if (this.ceMoveByMoney.Checked & this.ceContainSellMoney.Checked)
            {
                List<CreditRunPotionChildData> childsMoney = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
                List<CreditRunPotionChildData> childsMoneyNoSelect = new List<CreditRunPotionChildData>();
                for (int i = 0; i < childsMoney.Count; i++)
                {
                    CreditRunPotionChildData child = childsMoney[i];
                    // A row counts as unselected when no selected row has the same SecurityIdKey.
                    if (!toCreditRunPositionBasketData.Any(x => x.SecurityIdKey == child.SecurityIdKey))
                    {
                        childsMoneyNoSelect.Add(child);
                    }
                }
                if (childsMoneyNoSelect.Any(x => x.PotionStatus == RunPositionStatus.Add || x.PotionStatus == RunPositionStatus.Sub || (ceClearNoTarget.Checked && (x.PotionStatus == RunPositionStatus.NoTarget || x.PotionStatus == RunPositionStatus.Clear))))
                {
                    DialogResult res = MessageBox.Show("部分调仓没有勾选，可能导致交易金额不足，确定要继续么？", "提示", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            // Each basket line has the form "code.exchange,signed volume,investor ID,shareholder",
            // with the same sign rule as the export (sells negative).
            List<string> childs = new List<string>();
            toCreditRunPositionBasketData.ForEach(x =>
            {
                if (x.ExeSelected)
                {
                    int vol = x.BuyExcuteVolume;
                    if (x.Direction == '1')
                    {
                        vol = -1 * x.SellExcuteVolume;
                    }

                    string creditAccountId = Global.LoginedCreditUserIdAll;
                    string nodeId = CurrentNodeID;//节点id
                    char exgFlag = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeID);

                    // The shareholder lookup key joins asset type, credit account, investor ID,
                    // node ID and the exchange flag from the ToraExchangeId enum. With no entry
                    // for that key, the shareholder field is written empty.
                    string sharePrefix = $"{AppAssetType.Credit}_{creditAccountId}_{Global.LoginedCreditInvestorID}_{nodeId}_{exgFlag}";

                    string shareholder = "";
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(sharePrefix))
                    {
                        shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[sharePrefix];
                    }

                    childs.Add($"{x.SecurityID}.{GetCombCondExchangeDesc(x.ExchangeID)},{vol},{Global.LoginedCreditInvestorID},{shareholder}");

                }
            });

            string basketName = "我的调仓";

            string outErrStr = null;
            List<ErrorLoadFileLog> outErrLogs;

            // Returns the basket record, or null when loading fails. The error text and error logs
            // filled by the out parameters are not used here.
            BasketCreditTradeRecordData credit = UserGMarketManage.DefaultGMarket.LoadCreditStandBasketDataV2(childs,
                    basketName, out outErrStr, out outErrLogs, CurrentNodeID);

            if (credit != null)
            {
                // The form closes and the basket-trade message is sent only when the record loaded
                // and the strategy dialog was confirmed; otherwise the form stays open.
                if (this.ChangeStageSetting(credit, false))
                {
                    this.Close();

                    NtfyBasketTradeFormMsg nw = new NtfyBasketTradeFormMsg(CrossDllMessageType.CRT_BASKET_LOAD_NTFY_BASKET_TRADE_FORM_MSG);
                    nw.CreditRecordData = credit;

                    CrossDllMessageHandler.Instance.SendMessage(nw);
                }
            }


            // 打印日志
            int newPosiCnt = toCreditRunPositionBasketData.FindAll(x => x.PotionStatus == RunPositionStatus.New).Count;
            int addPosiCnt = toCreditRunPositionBasketData.FindAll(x => x.PotionStatus == RunPositionStatus.Add).Count;
            int subPosiCnt = toCreditRunPositionBasketData.FindAll(x => x.PotionStatus == RunPositionStatus.Sub).Count;
            // The counts cover selected rows only, and Clear and NoTarget rows are counted
            // together as clearances.
            int clearPosiCnt = toCreditRunPositionBasketData.FindAll(x => x.PotionStatus == RunPositionStatus.Clear || x.PotionStatus == RunPositionStatus.NoTarget).Count;

            TraceHelper.Default.Info("目标仓位：" + curBasketName);
            TraceHelper.Default.Info("基准仓位：" + basePositionName);
            TraceHelper.Default.Info($@"执行仓位：共{toCreditRunPositionBasketData.Count}条，新仓{newPosiCnt}条，补仓{addPosiCnt}条，减仓{subPosiCnt}条，清仓{clearPosiCnt}条");
        }

        #region 兼容配置的设置
        /// <summary>
        /// Removes the separator so a time such as "09:30:00" becomes "093000", ready for
        /// ParseExact with "HHmmss".
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }
        #endregion
        /// <summary>
        /// Seeds the strategy dialog from the first child that is "新建", selected and executable,
        /// falling back to a new setting built from the first child's direction and volume. That
        /// fallback needs ChildOrderRecords to be non-empty. On OK with a non-null buy setting, it
        /// applies the buy or sell setting to each selected executable child and returns true.
        /// Cancel, or a null buy setting, returns false and leaves the children unchanged.
        /// </summary>
        private bool ChangeStageSetting(BasketCreditTradeRecordData record, bool isModify = true)
        {
            BasketCreditChildOrderRecordData child = record.ChildOrderRecords.Find(x => x.ExeStatus == "新建" && x.ExeSelected && x.CanBeExcute);

            // Passes '0' as the direction hint when no matching child exists.
            char directType = child != null ? child.Direction : '0';

            BTRStrategySetting setting = null;
            if (child != null && child.childStragetSetting != null)
            {
                setting = child.childStragetSetting;
            }
            else
            {
                setting = new BTRStrategySetting(record.ChildOrderRecords[0].Direction, record.ChildOrderRecords[0].exeVolume);
            }


            BTRStrategySettingFormEx frm = new BTRStrategySettingFormEx(setting.TradeMethod, setting, false, directType, isModify);
            List<string> list = new List<string>();
            list.Add("买入");
            list.Add("卖出");
            frm.InitBuyAndSell(list);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                BTRStrategySetting nw_settings = frm.myBTRSetting;//目标
                BTRStrategySetting nw_settings_Sell = frm.myBTRSetting_Sell;
                if (nw_settings != null)
                {
                    record.tradeMethodType = nw_settings.TradeMethod;

                    // Buy and sell children keep separate counters, so each side is staggered from
                    // its own start. For example, with StartTime "09:30:00" and TimeDelay 5, the
                    // first three timed buy children start at 093000, 093005 and 093010.
                    int delayCnt = 0;
                    int delayCntSell = 0;
                    record.ChildOrderRecords.ForEach(x =>
                    {
                        if (x.ExeSelected && x.CanBeExcute)
                        {
                            switch (nw_settings.TradeMethod)
                            {
                                case TradeMethodType.RandomTWAP:
                                case TradeMethodType.TWAP:
                                case TradeMethodType.VWAP:
                                case TradeMethodType.AccTWAP:
                                case TradeMethodType.AccVWAP:
                                    {
                                        string startTm = "";
                                        string endTm = "";
                                        if (x.Direction == (char)BasketCreditDirection.Buy)
                                        {
                                            // Without a delay change, startTm stays empty when
                                            // handed to the child. Because only HHmmss is kept, a
                                            // shift past midnight wraps around, so 235959 plus 5
                                            // seconds gives 000004.
                                            if (nw_settings._TimeDelayChanged)
                                            {
                                                DateTime dt = DateTime.ParseExact(GetStandTimeStr(nw_settings.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                                DateTime dt1 = dt.AddSeconds(delayCnt * nw_settings.TimeDelay);
                                                startTm = dt1.ToString("HHmmss");
                                            }

                                            if (nw_settings._EndTimeDelayChanged)
                                            {
                                                DateTime dt = DateTime.ParseExact(GetStandTimeStr(nw_settings.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                                DateTime dt1 = dt.AddSeconds(delayCnt * nw_settings.EndTimeDelay);
                                                endTm = dt1.ToString("HHmmss");
                                            }

                                            // The shared setting's Direction is set to the child's
                                            // direction just before it is applied to that child.
                                            nw_settings.Direction = x.Direction;
                                            x.ChangeStageSetting(nw_settings, startTm, endTm);
                                            // OrderInsertType is copied onto the child's own
                                            // setting after ChangeStageSetting has run.
                                            x.childStragetSetting.OrderInsertType = nw_settings.OrderInsertType;
                                            delayCnt++;
                                        }
                                        else
                                        {
                                            // Sell children use the dialog's sell setting and
                                            // delayCntSell in the same way as the buy branch.
                                            if (nw_settings_Sell._TimeDelayChanged)
                                            {
                                                DateTime dt = DateTime.ParseExact(GetStandTimeStr(nw_settings_Sell.StartTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                                DateTime dt1 = dt.AddSeconds(delayCntSell * nw_settings_Sell.TimeDelay);
                                                startTm = dt1.ToString("HHmmss");
                                            }

                                            if (nw_settings_Sell._EndTimeDelayChanged)
                                            {
                                                DateTime dt = DateTime.ParseExact(GetStandTimeStr(nw_settings_Sell.EndTime), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                                                DateTime dt1 = dt.AddSeconds(delayCntSell * nw_settings_Sell.EndTimeDelay);
                                                endTm = dt1.ToString("HHmmss");
                                            }

                                            nw_settings_Sell.Direction = x.Direction;
                                            x.ChangeStageSetting(nw_settings_Sell, startTm, endTm);
                                            x.childStragetSetting.OrderInsertType = nw_settings_Sell.OrderInsertType;
                                            delayCntSell++;
                                        }

                                        break;
                                    }
                                // Normal trading applies the per-direction setting with no time
                                // offsets. Trade methods not listed in this switch leave the child
                                // untouched.
                                case TradeMethodType.Normal:
                                    if (x.Direction == (char)BasketCreditDirection.Buy)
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

        #endregion

        #region others Logic method

        /// <summary>
        /// Walks row handles 0 through RowCount-1 of the run grid and keeps rows whose ExeSelected
        /// is set, so it sees the rows the grid currently holds, in grid order. The direct cast
        /// assumes every such row is a CreditRunPotionChildData.
        /// </summary>
        private List<CreditRunPotionChildData> GetSelectedRunItems()
        {
            List<CreditRunPotionChildData> sels = new List<CreditRunPotionChildData>();
            int cnt = this.gridViewRunChilds.RowCount;
            for (int i = 0; i < cnt; i++)
            {
                CreditRunPotionChildData itemData = (CreditRunPotionChildData)this.gridViewRunChilds.GetRow(i);
                if (itemData.ExeSelected)
                {
                    sels.Add(itemData);
                }
            }
            return sels;
        }

        private void GridViewRunChilds_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Applies default calculation percentages and price types when the dialog returns Yes.
        /// Selected base positions get the sell defaults, selected target positions get the buy
        /// defaults, and each gets its calc price recomputed by the presenter. A forced
        /// run-position recalculation follows.
        /// </summary>
        private void BtnModifyPer_Click(object sender, EventArgs e)
        {
            SMPModifyCalcPerFrm frm = new SMPModifyCalcPerFrm(true, false);

            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.Yes)
            {
                List<GBasketItemData> items = this.bsBasePosition.DataSource as List<GBasketItemData>;

                items?.ForEach(x =>
                {
                    if (x.IsSelected)
                    {
                        x.CalcPercent = defaultSellCalcPer;
                        x.CalcPriceType = defaultSellPriceType;
                        presenter.UptCalcPrice(x);
                    }
                });

                this.gridViewBasePosition.RefreshData();

                items = this.bsTargetPosition.DataSource as List<GBasketItemData>;
                items?.ForEach(x =>
                {
                    if (x.IsSelected)
                    {
                        x.CalcPercent = defaultBuyCalcPer;
                        x.CalcPriceType = defaultBuyPriceType;
                        presenter.UptCalcPrice(x);
                    }
                });

                ReCalcRunPosition(true);
            }
        }

        /// <summary>
        /// Under lock obj, updates target execute volumes first and then the run-position children,
        /// so other holders of the same lock cannot interleave with these two steps.
        /// </summary>
        private void ReCalcRunPosition(bool isForceUpdate = false)
        {
            lock (obj)
            {
                UpdateTargetExecuteVolume();

                UpdateRunPositionChlids(isForceUpdate);
            }
        }

        private void CheckUtilizationRate()
        {
        }

        /// <summary>
        /// Skipped when moving by volume. Otherwise it copies last price and change percent from
        /// the market cache into each run row, leaving rows without cached data unchanged. It then
        /// recomputes the calc price only for target items priced at latest, best bid or best ask,
        /// which follow live quotes.
        /// </summary>
        private void UpdateCalcPrice()
        {
            if (!this.ceMoveByVolume.Checked)
            {
                List<CreditRunPotionChildData> data = this.bsRunPositionChild.DataSource as List<CreditRunPotionChildData>;
                for (int i = 0; i < data.Count; i++)
                {
                    CreditRunPotionChildData itemData = data[i];
                    AppMarketData amdt = PresenterHelper.FindCacheMarket(itemData.SecurityID, itemData.ExchangeID, true);
                    if (amdt != null)
                    {
                        itemData.LastPrice = amdt.LastPrice;
                        itemData.PriceUpDownPercent = amdt.PriceUpDownPercent;
                    }
                }

                List<GBasketItemData> ls1 = this.bsTargetPosition.DataSource as List<GBasketItemData>;
                for (int i = 0; i < ls1.Count; i++)
                {
                    GBasketItemData itemData = ls1[i];
                    if (new string[] { "最新", "买一", "卖一" }.Contains(itemData.CalcPriceType))
                        presenter.UptCalcPrice(itemData);
                }
            }
        }

        /// <summary>
        /// Closes the form when the credit account logs out; other account types are ignored.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                this.Close();
            }
        }

        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.Credit)
            {
                // Runs on the UI thread through UpdateGuiByInvoker: it shows or hides the node
                // selector, rebuilds the node list, then refreshes the available money for the
                // current node.
                MethodInvoker mi = new MethodInvoker(() =>
                {
                    SetControlShowType();
                    InitNodes();

                    UpdateAssetPool();
                });

                this.UpdateGuiByInvoker(mi);
            }
        }
        #endregion

        private void SmartMovePositionFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The UpdatePosition loop sees this flag on its next check, up to about one second
            // later.
            isDisposed = true;
        }

        #region UpdatePosition

        /// <summary>
        /// Once a second until the form closes, refreshes base positions, skipping the update while
        /// the window handle does not exist yet. It blocks on Thread.Sleep, so it belongs on a
        /// thread other than the UI thread.
        /// </summary>
        private void UpdatePosition()
        {
            while (!isDisposed)
            {
                if (this.IsHandleCreated)
                {
                    this.UpdateBasePositions();
                }

                System.Threading.Thread.Sleep(1000);
            }
        }

        #endregion

        #region 节点

        private void SetControlShowType()
        {
            // The node selector is visible only in multi-node mode.
            if (Global.IsCRTMultiNode)
            {
                this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                //单节点
                this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void InitNodes()
        {
            if (Global.IsCRTMultiNode)
            {
                // Node IDs are sorted as strings, so "1", "2" and "10" come out as "1", "10", "2".
                // Each item is shown with the "号节点" suffix, and the first one is selected when any
                // exist.
                List<string> nodesId = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList();
                nodesId.Sort();

                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();

                foreach (string node in nodesId)
                {
                    this.cbeNode.Properties.Items.Add(node + "号节点");
                }

                this.cbeNode.Properties.EndUpdate();
                if (nodesId.Count > 0)
                {
                    this.cbeNode.SelectedIndex = 0;
                }
            }
            else
            {
                // In single-node mode the list holds only the current credit node, which is
                // selected.
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();

                this.cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");

                this.cbeNode.Properties.EndUpdate();
                this.cbeNode.SelectedIndex = 0;
            }
        }

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateAssetPool();
        }

        /// <summary>
        /// Fetches the current node's asset data and shows available assets rounded to two
        /// decimals. Decimal rounding goes to even at midpoints, so 1000.125 shows as 1000.12. When
        /// no asset data is found, the value stays unchanged.
        /// </summary>
        private void UpdateAssetPool()
        {
            AppAssetData assets  = PresenterHelper.GetAssetDataByServerID(false, this.CurrentNodeID);

            if (assets != null)
            {
                this.seMoney.Value = Math.Round((decimal)assets.AssetAvailable,2);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the form's component container when disposing explicitly, then lets the base
        /// form release the rest.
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
