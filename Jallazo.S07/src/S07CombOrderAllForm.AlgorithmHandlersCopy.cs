/*
 * Handlers for the algorithm order form: checking algorithm time parameters, importing a basket
 * file into grid rows, asking another module to manage baskets, and reacting to editor changes.
 * Most TWAP, VWAP and Iceberg editor handlers pass an algorithm name to
 * DoChangeStandComberOrderData so that the rows for that algorithm are rebuilt from the current
 * editor values. Imported rows go into mGBasket_ComSrc under the shortened file name and are bound
 * to gBasketItemDataBindingSource for the grid. Every order button calls the shared Order(sender),
 * and every cancel button closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.LimitPrice;
using Jallazo.Common.LogManager;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Component.CalcLimitPrice;
using Jallazo.Framework.Test;
using Jallazo.Protobuf;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using E = Jallazo.Common.structs;
using Jallazo.Common.LimitPrice.MetaData;
using System.Threading.Tasks;
using Google.Protobuf;
using System.Windows.Forms;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;

namespace Jallazo.S07
{
    public partial class S07CombOrderAllForm : DevExpress.XtraEditors.XtraForm,IS07CreditEditView<S07CreditPresenter> ,IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Returns an empty string when the row's algorithm parameters pass, otherwise one message
        /// that starts with the security id. Only the first failed check is reported. Algorithm
        /// names other than TWAP, Iceberg, TWAPOV and VWAP are not checked. DateTime.Parse throws a
        /// FormatException on an unparseable time string, so both time fields must parse.
        /// </summary>
        private string CheckIsRight(S05CombOrderData s05Data)
        {
            string recaption = "";
            if (s05Data.SuanFaMing == "TWAP" || s05Data.SuanFaMing == "Iceberg")
            {
                DateTime tWAPStart = DateTime.Parse(s05Data.szStartTime);
                DateTime tWAPEnd = DateTime.Parse(s05Data.szEndTime);
                // A strict comparison, so an equal start and end time passes.
                if (tWAPStart > tWAPEnd)
                {
                    recaption = s05Data.szSecurityID + ":" + s05Data.SuanFaMing + "算法参数有误:结束时间应大于开始时间";
                    return recaption;
                }
            }
            if (s05Data.SuanFaMing == "TWAPOV")
            {
                // The current time is read once, so all three TWAPOV checks compare against the
                // same instant.
                DateTime nowtime = DateTime.Now;
                DateTime tWAPOVStart = DateTime.Parse(s05Data.szStartTime);
                DateTime tWAPOVEnd = DateTime.Parse(s05Data.szEndTime);
                // TWAPOV checks three things in order: the start must not be in the past, the end
                // must not be in the past, and the start must not come after the end.
                if (tWAPOVStart < nowtime)
                {
                    recaption = s05Data.szSecurityID + ":TWAPOV算法参数有误:开始时间应大于当前时间";
                    return recaption;
                }
                if (tWAPOVEnd < nowtime)
                {

                    recaption = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于当前时间";
                    return recaption;

                }
                if (tWAPOVStart > tWAPOVEnd)
                {
                    recaption = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于开始时间";
                    return recaption;
                }
            }
            if (s05Data.SuanFaMing == "VWAP")
            {
                // Only the date parts are compared, so two sample dates on the same day pass
                // whatever their times are. This branch sets the message without returning and
                // then falls through to the common return.
                if (s05Data.szStartDateTemp.Date > s05Data.szEndDateTmep.Date)
                {
                    recaption = s05Data.szSecurityID + ":VWAP算法参数有误:样本开始日期需早于样本结束日期";
                }
            }
            return recaption;
        }
        //TWAP算法下单
        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            // Each algorithm's order button passes itself as sender to the same Order method.
            Order(sender);
        }
        private void btn_Import_Click(object sender, EventArgs e)
        {
            // The chosen file is read in UserMarketLoad. Task.Run starts it off the UI thread, but
            // it immediately marshals its work back to the form.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Task.Run(() =>
                {
                    UserMarketLoad();
                });
            }
        }
        private void UserMarketLoad()
        {
            // BeginInvoke queues the whole load onto the UI thread, so the dialog fields are read
            // and the grid is updated on the thread that owns them.
            BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                List<ErrorLoadFileLog> errorLogs;
                string path = openFileDialog1.FileName;
                string onlyname = openFileDialog1.SafeFileName;
                string msg;
                // The last two arguments pass false and the form's continsMoreInverst flag. Errors
                // for single lines come back in errorLogs, and a failure of the whole file comes
                // back in msg.
                UserGMarket gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(path, onlyname, out msg, out errorLogs, false, continsMoreInverst);
                // Import stops only when no data came back and a message explains why.
                if (gdata == null && !string.IsNullOrEmpty(msg))
                {
                    MessageBox.Show("读取格式有误：" + msg);
                    return;
                }
                // When some lines failed, the user sees the error log dialog and import goes on
                // only if it returns Yes. With no errors, a message shows the file name and the
                // loaded row count.
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    Invoke(new Action(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count).ShowDialog();
                    }));
                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    Invoke(new Action(() =>
                    {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(path), gdata.GList.Count));
                    }));
                }
                // The rows are cloned before conversion, so the grid gets its own copies and not
                // the manager's list.
                List<UserGMarketData> userList = UserGMarketManage.CloneList(gdata);
                ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(path), userList);
                UpdateConfigEnableBySelcetBasket(true);

            }));
        }
        /// <summary>
        /// Turns the imported rows into S05CombOrderData grid rows under a basket name based on the
        /// file name. The rows are stored in mGBasket_ComSrc and shown on the second tab.
        /// </summary>
        private void ChangeGUserBasketToStand(string name, List<UserGMarketData> userList)
        {
            string timeStr = DateTime.Now.ToString("HHmmss");
            string onlyName = name;
            // Shortens the name to under 23 bytes, counting a character above 127 as 2 bytes and
            // any other as 1. For example, a 26-letter ASCII name reaches 23 on its 23rd
            // character, the loop breaks before counting that character, and 22 characters are
            // kept.
            if (Encoding.Default.GetBytes(onlyName.ToCharArray()).Length > 23)
            {
                int cutNum = 0;
                int cutindex = 0;
                foreach (var schar in onlyName)
                {
                    if (schar > 127)
                    {
                        cutNum = cutNum + 2;
                    }
                    else
                        cutNum = cutNum + 1;
                    if (cutNum >= 23) break;
                    cutindex = cutindex + 1;
                }
                onlyName = onlyName.Substring(0, cutindex);
            }
            // The shortened name, without the time suffix, becomes SelBasket and the dictionary
            // key, while each row's szBasket adds "_HHmmss". Two imports of the same file
            // therefore share a key but have different szBasket values.
            SelBasket = onlyName;
            List<S05CombOrderData> comList = new List<S05CombOrderData>();
            for (int i = 0; i < userList.Count; i++)
            {
                UserGMarketData tmpData = userList[i];
                S05CombOrderData comData = new S05CombOrderData();
                comData.szSecurityID = tmpData.SecurityId;
                comData.iExchangeID = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", tmpData.ExchangeId);
                comData.iAvabVolume = tmpData.Postion;
                comData.iInputVolume = tmpData.GVolume;
                comData.iTarget = tmpData.GVolume;
                // Only the direction text meaning buy maps to '0'; any other text, including an
                // empty one, maps to '1'.
                comData.iDirection = tmpData.Direction == "买入" ? '0' : '1';
                comData.SuanFaMing = tmpData.SuanFa;
                comData.szBasket = onlyName + "_" + timeStr;
                // Fixed defaults for every imported row: 30 for the interval, 3 for the depth, 1.0
                // for the ratio and -1 for the error number.
                comData.iInterTime = 30;
                comData.iDepth = 3;
                comData.dRatio = 1.0;
                comData.iErrorNumber = -1;
                comData.InvestorID = tmpData.InverstroId;
                comData.ShareHolderID = tmpData.ShareHolderId;
                comData.ShareHolderTmep = tmpData.ShareHolderId;
                // When the row's start time falls on an earlier day of the month or an earlier
                // year than now, the run window is reset to start five minutes from now and end at
                // 14:30. Otherwise the times from the file are used.
                if (comData.szStartTime_D.Day < DateTime.Now.Day|| comData.szStartTime_D.Year < DateTime.Now.Year)
                {
                    var tmtime = DateTime.Now.AddMinutes(5);
                    var strTm = string.Format("{0}:{1}:00", tmtime.Hour, tmtime.Minute);
                    var strend = "14:30:00";
                    comData.szStartTime_D = DateTime.Parse(strTm);
                    comData.szEndTime_D = DateTime.Parse(strend);
                }
                else
                {
                    comData.szStartTime_D = tmpData.PostionTimeStart;
                    comData.szEndTime_D = tmpData.PostionTimeEnd;
                }
                // SetS05DataBySunfa sets the interval to 30 again and, for TPOV, also sets depth
                // and ratio to the same defaults used above.
                SetS05DataBySunfa(comData);

                if (string.IsNullOrEmpty(comData.InvestorID))
                {
                    // An empty investor id is replaced with the first stock investor of the
                    // logged-in account.
                    comData.InvestorID = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true)[0];
                }
                if (string.IsNullOrEmpty(comData.ShareHolderID))
                {
                    // A missing shareholder id fills only ShareHolderTmep, looked up by investor
                    // and by the row's exchange cast to ToraExchangeType. ShareHolderID itself
                    // stays empty.
                    comData.ShareHolderTmep = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, comData.InvestorID, (ToraExchangeType)comData.iExchangeID);
                }
                // GenTWAPparameter runs last, after times, account ids and algorithm defaults are
                // set.
                GenTWAPparameter(comData);
                comList.Add(comData);
            }
            // Importing a file with a name that is already a key replaces the earlier rows; it
            // does not add to them.
            if (!mGBasket_ComSrc.ContainsKey(onlyName))
            {
                mGBasket_ComSrc.Add(onlyName, comList);
            }
            else
            {
                mGBasket_ComSrc[onlyName] = comList;
            }
            // ResetBindings(false) tells the grid that the list was replaced, so it re-reads the
            // rows.
            gBasketItemDataBindingSource.DataSource = comList;
            gBasketItemDataBindingSource.ResetBindings(false);
            checkEdit29.Checked = false;
            sfTabPanel.SelectedPageIndex = 1;
        }
        /// <summary>
        /// Sets iTarget from the position type selected in rgPositionType. Index 0 uses the
        /// absolute entered volume. Index 1 uses the absolute gap to the available volume for a
        /// positive entry (1000 entered with 300 available gives 700) and the available volume
        /// otherwise. Any other index leaves iTarget as it is.
        /// </summary>
        void calcAutoDirByVolume(S05CombOrderData data)
        {
            switch (rgPositionType.SelectedIndex)
            {
                case 0:
                    data.iTarget = Math.Abs(data.iInputVolume);
                    break;
                case 1:
                    if (data.iInputVolume > 0)
                    {
                        data.iTarget = (data.iInputVolume - data.iAvabVolume);
                        data.iTarget = Math.Abs(data.iTarget);
                    }
                    else
                        data.iTarget = data.iAvabVolume;
                    break;
            }
        }
        private void SetS05DataBySunfa(S05CombOrderData comData)
        {
            // Only TPOV gets depth 3 and ratio 1.0 here; the interval of 30 is set for every
            // algorithm.
            if (comData.SuanFaMing == "TPOV")
            {
                comData.iDepth = 3;
                comData.dRatio = 1.0;
            }
            comData.iInterTime = 30;
        }
        private void rg_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btn_manageBasket_Click(object sender, EventArgs e)
        {
            Guid reqID = new Guid();

            // The variable is declared as null first so that the lambda can refer to itself and
            // unsubscribe.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasketRsp)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == reqID)
                    {
                        presenter.LoadGBasketData();
                    }
                    // The handler unsubscribes on the first basket import reply of any guid. Only
                    // a reply with the same guid as reqID makes the presenter reload basket data.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler subscribes before the request is sent, so a reply that comes back at
            // once is still received.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg reqMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyImportGBasket, reqID);
            CrossDllMessageHandler.Instance.SendMessage(reqMsg);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btn_ManageSport_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, because a local basket applies to all functions. The
            // request is the same as the other basket buttons, but it also marks the stock asset
            // type.
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            Guid reqID = new Guid();

            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasketRsp)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == reqID)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg reqMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyImportGBasket, reqID);
            reqMsg.mAssetType = AppAssetType.Stock;
            CrossDllMessageHandler.Instance.SendMessage(reqMsg);
        }
        //TWAPOV算法下单
        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void Ric_InverstorId_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit comsd = (ComboBoxEdit)sender;
            // Uses the first selected grid row. GetSelectedRows()[0] throws when no row is
            // selected.
            int rowid = gridViewGBasketItem.GetSelectedRows()[0];
            S05CombOrderData data = (S05CombOrderData)gridViewGBasketItem.GetRow(rowid);
            // The shareholders are looked up for the investor text now in the combo and for the
            // row's exchange. Only the first one goes into ShareHolderTmep, and an empty or null
            // list leaves the row as it is.
            List<string> holders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, comsd.Text, data.iExchangeID);
            if (holders != null && holders.Count > 0)
            {
                data.ShareHolderTmep = holders[0];
            }
        }
        //VWAP算法下单
        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }
        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_BasketSportVWAP_Click(object sender, EventArgs e)
        {
            Guid reqID = new Guid();

            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasketRsp)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == reqID)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg reqMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyImportGBasket, reqID);
            CrossDllMessageHandler.Instance.SendMessage(reqMsg);
        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to a VWAP time rebuilds the VWAP rows. The cast requires EditValue to
            // hold a DateTime.
            string str1 = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
            DoChangeStandComberOrderData("VWAP");
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            string str2 = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
            DoChangeStandComberOrderData("VWAP");
        }

        private void spinVWAPFreq_Click(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP");
        }

        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {

            // An empty date is reset to today, and the return skips the range checks for this
            // pass.
            if (string.IsNullOrEmpty(dateVWAPStart.Text))
            {
                dateVWAPStart.EditValue = DateTime.Now;
                return;
            }
            // Clamps the sample start to the last 30 days. A date 40 days ago becomes the time 30
            // days ago, and a future date becomes now.
            var aftertime30 = DateTime.Now.AddDays(-30);
            if (dateVWAPStart.DateTime < aftertime30)
            {
                dateVWAPStart.DateTime = aftertime30;
            }
            if (dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPStart.DateTime = DateTime.Now;
            }
            DoChangeStandComberOrderData("VWAP");
        }

        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPEnd.Text))
            {
                dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }
            // Unlike the start date, an end date older than 30 days is set to now and not to the
            // 30-day limit. A future end date, or one before the start date, is also set to now.
            var aftertime30 = DateTime.Now.AddDays(-30);
            if (dateVWAPEnd.DateTime < aftertime30)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (dateVWAPEnd.DateTime.Date < dateVWAPStart.DateTime.Date)
            {
                dateVWAPEnd.DateTime = DateTime.Now;
            }

            DoChangeStandComberOrderData("VWAP");

        }

        private void PlaceTWAPOVCancleBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void repositoryItemComboBox1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cbuserDescrip = (ComboBoxEdit)sender;
            // Writes the chosen direction straight into the first selected row: index 0 gives '0',
            // which matches the buy value used on import, and any other index gives '1'.
            int rowid = gridViewGBasketItem.GetSelectedRows()[0];
            S05CombOrderData data = (S05CombOrderData)gridViewGBasketItem.GetRow(rowid);
            int selValue = cbuserDescrip.SelectedIndex;
            data.iDirection = selValue == 0 ? '0' : '1';
        }

        private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP");
        }
        //TWAPPLUS算法下单
        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void btn_TWAPPLUSCanle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_BasketSportTWAPPLUS_Click(object sender, EventArgs e)
        {
            Guid reqID = new Guid();

            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasketRsp)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == reqID)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg reqMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyImportGBasket, reqID);
            CrossDllMessageHandler.Instance.SendMessage(reqMsg);
        }
        public void FillLkSecuritys(List<AppCreditSecurityData> data)
        {
            BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                // Appends the securities to mLkSecuritySrc instead of replacing them, so each call
                // adds to the list, and the call is queued onto the UI thread.
                mLkSecuritySrc.AddRange(data);
                appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
            }));
        }

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PlaceVWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void PlaceTPOVVAOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void btn_TPOVVACancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lbl_Dwon_Click(object sender, EventArgs e)
        {
            // Opens the data format window with mode 4 for stock.
            DataFormatForm frm = new DataFormatForm(4, AppAssetType.Stock);
            frm.ShowDialog();
        }
        void genSPMFormatCSV()
        {
            // Builds help text for the two CSV layouts: an execution position (code, volume,
            // direction) and a target position (code, volume). The investor and shareholder ids
            // are optional, and the file has no header row. The text is shown in BasketDataFrm
            // with mode 2.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("算法加载格式(执行仓位)如下：");
            sb.AppendLine("股票代码,数量,方向");
            sb.AppendLine();
            sb.AppendLine("字典编码如下：");
            sb.AppendLine("股票代码： 股票代码.SH(上海) | 股票代码.SZ(深圳)");
            sb.AppendLine("股票数量：1000");
            sb.AppendLine("买卖方向：买入|卖出");
            sb.AppendLine("投资者代码： 非必填");
            sb.AppendLine("股东代码： 非必填");
            sb.AppendLine();
            sb.AppendLine("算法加载格式(目标仓位)如下：");
            sb.AppendLine("股票代码,数量");
            sb.AppendLine();
            sb.AppendLine("字典编码如下：");
            sb.AppendLine("股票代码： 股票代码.SH(上海) | 股票代码.SZ(深圳)");
            sb.AppendLine("股票数量：1000");
            sb.AppendLine("投资者代码： 非必填");
            sb.AppendLine("股东代码： 非必填");
            sb.AppendLine();
            sb.AppendLine("*从CSV文件中加载定时单数据时，无需列头行");
            sb.AppendLine();
            BasketDataFrm frm = new BasketDataFrm(sb.ToString(),2);
            frm.ShowDialog();
        }

        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is mapped through suanfaPriceType to a price type. Price types for
            // which RadioTypeShow returns true require an interval of at least 10, others at least
            // 3, with a maximum of 600 for both.
            var stype = (E.S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            if (RadioTypeShow(stype))
            {
                spinTWAPFreq.Properties.MaxValue = 600;
                spinTWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinTWAPFreq.Properties.MaxValue = 600;
                spinTWAPFreq.Properties.MinValue = 3;
            }
            DoChangeStandComberOrderData("TWAP");
            // The TWAP handler passes 1 to DoRadioEditShow, and the VWAP handler passes 2.
            DoRadioEditShow(1);
        }

        private void cbVolumeType_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP");
        }

        private void repositoryItemComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void timeICEStart_EditValueChanged(object sender, EventArgs e)
        {

            DoChangeStandComberOrderData("Iceberg");
        }

        private void timeICEEnd_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void spinICEFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void cbICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void spinICERadio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var stype = (E.S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            if (RadioTypeShow(stype))
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 3;
            }
            DoChangeStandComberOrderData("VWAP");
            DoRadioEditShow(2);
        }

        private void labelDeclar_Click(object sender, EventArgs e)
        {
            // The label's Tag must be set, because it selects the help text. An unknown tag opens
            // the window with empty text.
            string typeStr = ((LabelControl)sender).Tag.ToString();
            StringBuilder sb = new StringBuilder();
            switch (typeStr)
            {
                case "POV":
                    sb.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    sb.AppendLine("触发深度：行情对手价触发。");
                    sb.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    sb.AppendLine("下单间隔：下单的最小间隔。");
                    break;
                case "TWAP":
                    sb.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    sb.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    sb.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    sb.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;
                case "TWAPPLUS":
                    sb.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    sb.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;
                case "VWAP":
                    sb.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");

                    break;
                case "VWAPPLUS":
                    sb.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    sb.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    sb.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");
                    break;
                case "Iceberg":
                    sb.AppendLine("Iceberg：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    sb.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    sb.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;
            }
            SuanfaDeclareFrm frm = new SuanfaDeclareFrm(sb.ToString());
            // Show, not ShowDialog, so the help window stays open while the form can still be
            // used.
            frm.Show();
        }

        private void spinICEMaxVolume_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void spinICEPriceTick_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg");
        }

        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            // The error count is capped at 1,000,000 before the TWAP rows are rebuilt.
            if (spTWAPErroNum.Value > 1000000)
            {
                spTWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("TWAP");
        }

        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (spVWAPErroNum.Value > 1000000)
            {
                spVWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("VWAP");
        }

        private void spTPOVRatio_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP");
        }

        private void spVWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP");
        }

        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The retry tip is hidden for the first retry type and shown for every other type.
            lciTwapErroyTryTip.Visibility = cmbTwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
             DoChangeStandComberOrderData("TWAP");
        }

        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciVwapErroyTryTip.Visibility = cmbVwapErroTryType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DoChangeStandComberOrderData("VWAP");
        }

        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 makes the ratio a float percentage shown through dFloatRatioStr. Any other
            // index makes it a whole tick count shown through iPriceTickStr. The TWAP and VWAP
            // handlers both set the shared gr_Dradio column, so the column follows whichever was
            // changed last.
            if(cmbTwapRadioType.SelectedIndex==0)
            {
                lciTwapRadioTip.Text = "%";
                spTWAPRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciTwapRadioTip.Text = "Tick";
                spTWAPRatio.Properties.IsFloatValue = false;
                // The cast truncates toward zero, so 2.7 ticks becomes 2.
                spTWAPRatio.Value = (int)spTWAPRatio.Value;
                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("TWAP");
        }

        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbVwapRadioType.SelectedIndex == 0)
            {
                lciVwapRadioTip.Text = "%";
                spVWAPRatio.Properties.IsFloatValue = true;
                gr_Dradio.FieldName = "dFloatRatioStr";
            }
            else
            {
                lciVwapRadioTip.Text = "Tick";
                spVWAPRatio.Properties.IsFloatValue = false;
                spVWAPRatio.Value = (int)spVWAPRatio.Value;
                gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("VWAP");
        }
    }
}
