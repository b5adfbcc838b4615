/*
 * Partial form logic for a basket (combination) order screen: it loads a user file of positions,
 * turns each row into an S05CombOrderData order line, keeps the lines per basket name and binds
 * them to the basket grid. CheckIsRight checks each line's algorithm time or date parameters, and
 * the Place*OrderBtn handlers all pass the click to the shared Order routine. Edits to the TWAP,
 * VWAP and Iceberg controls call DoChangeStandComberOrderData with that algorithm's name to push
 * the new settings onto the lines. Basket management buttons talk to other modules through
 * CrossDllMessageHandler and reload basket data through the presenter when the matching reply
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.BizAdapter;
using System.IO;
using DevExpress.XtraEditors.Controls;
using Jallazo.Framework.CommonPart;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter.Mvp;

namespace Jallazo.S07
{
    public partial class S07CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS07CreditEditView<S07CreditPresenter>
    {

        #region
        /// <summary>
        /// Returns an empty string when the line passes, or a message naming the security and the
        /// first failed rule; algorithms not listed here, and TPOV, are not checked.
        /// </summary>
        private string CheckIsRight(S05CombOrderData s05Data)
        {
            string strErr = "";

            if (s05Data.SuanFaMing == "TPOV")
            {
               
            }
            else if (s05Data.SuanFaMing == "TWAP" || s05Data.SuanFaMing == "Iceberg")
            {
                // OEnd holds the parsed start time and OStart the parsed end time, so the
                // comparison below rejects a line whose start is later than its end; equal times
                // pass.
                DateTime OEnd = DateTime.Parse(s05Data.szStartTime);
                DateTime OStart = DateTime.Parse(s05Data.szEndTime);


                if (OEnd > OStart)
                {
                    strErr = s05Data.szSecurityID + ":" + s05Data.SuanFaMing + "算法参数有误:结束时间应大于开始时间";
                    return strErr;
                }
            }
            else if (s05Data.SuanFaMing == "TWAPOV")
            {
                // TWAPOV is also checked against the clock: at 10:00, a start of 09:50 fails on
                // the first test before the end time is looked at.
                DateTime TnowSI = DateTime.Now;
                DateTime TStart = DateTime.Parse(s05Data.szStartTime);
                DateTime TEnd = DateTime.Parse(s05Data.szEndTime);
                if (TStart < TnowSI)
                {
                    strErr = s05Data.szSecurityID + ":TWAPOV算法参数有误:开始时间应大于当前时间";
                    return strErr;
                }
                if (TEnd < TnowSI)
                {
                    strErr = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于当前时间";
                    return strErr;
                }
                if (TStart > TEnd)
                {
                    strErr = s05Data.szSecurityID + ":TWAPOV算法参数有误:结束时间应大于开始时间";
                    return strErr;
                }
            }
            else if (s05Data.SuanFaMing == "VWAP")
            {
                // Only the calendar dates of the VWAP sample range are compared, so a start and
                // end on the same day pass whatever their times.
                if (s05Data.szStartDateTemp.Date > s05Data.szEndDateTmep.Date)
                {
                    strErr = s05Data.szSecurityID + ":VWAP算法参数有误:样本开始日期需早于样本结束日期";
                }
            }

            // Reached with an empty string when no rule fired, which callers can use as the
            // success signal.
            return strErr;
        }

        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        /// <summary>
        /// Nothing is loaded if the file dialog is cancelled; the chosen file name is read later
        /// from openFileDialog1 itself.
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {

                return;
            }
            // The work is started on a pool thread, but UserMarketLoad immediately marshals back
            // to the UI thread with BeginInvoke.
            Task.Run(new Action(() =>
            {
                UserMarketLoad();
            }));
        }

        /// <summary>
        /// Reads the file chosen in openFileDialog1, lets the user confirm any row errors, then
        /// turns the good rows into a basket through ChangeGUserBasketToStand.
        /// </summary>
        private void UserMarketLoad()
        {
            this.BeginInvoke(new EventHandler((e, m) =>
            {
                string strFileName = openFileDialog1.FileName;
                string strSafeFileName = openFileDialog1.SafeFileName;
                string strErr;
                List<ErrorLoadFileLog> errorLogs;
                // Parsing returns the loaded rows and fills strErr for a format failure and
                // errorLogs for rejected rows; continsMoreInverst is passed through to the loader.
                var gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(strFileName, strSafeFileName, out strErr, out errorLogs, false, continsMoreInverst);
                // A null result with an error text stops the import and shows the reason.
                if (gdata == null && !string.IsNullOrEmpty(strErr))
                {
                    MessageBox.Show("读取格式有误：" + strErr);
                    return;

                }
                // With rejected rows the user sees the error log, with the loaded and failed
                // counts, and the import continues only if the dialog returns Yes.
                if (errorLogs.Count > 0)
                {
                    DialogResult ret = DialogResult.Yes;
                    // This delegate already runs on the UI thread, so Invoke here runs the dialog
                    // synchronously and ret is set before the check below.
                    this.Invoke(new Action(() =>
                    {
                        ErrorLoadFileLogForm errorLogForm = new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count);
                        ret = errorLogForm.ShowDialog();
                    }));
                    if (ret != DialogResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show($"{Path.GetFileName(strFileName)}已全部装载{gdata.GList.Count}条");
                    }));

                }
                // The rows are cloned before building order lines, so later edits to the basket do
                // not change the loaded data.
                List<UserGMarketData> clonePList = UserGMarketManage.CloneList(gdata);
                // The basket is named after the file without its extension, e.g. "D:\\a\\pos1.csv"
                // becomes "pos1".
                this.ChangeGUserBasketToStand(Path.GetFileNameWithoutExtension(strFileName), clonePList);
                // Configuration controls are enabled now that a basket is selected.
                UpdateConfigEnableBySelcetBasket(true);
            }));

        }

        /// <summary>
        /// Builds one order line per imported row, stores the list under the (possibly shortened)
        /// basket name and shows it in the grid.
        /// </summary>
        private void ChangeGUserBasketToStand(string name, List<UserGMarketData> userList)
        {
            // Time of day appended to each line's szBasket, so two imports of the same file at
            // different seconds get different basket labels.
            var t = DateTime.Now.ToString("HHmmss");
            var slt = name;
            // Names longer than 23 bytes in the system default encoding are cut so that they fit
            // the 23-unit budget counted below.
            if (Encoding.Default.GetBytes(slt.ToCharArray()).Length > 23)
            {
                int len = 0;
                int needLen = 0;
                // Non-ASCII chars count 2 units and ASCII 1; the loop stops on the char that
                // brings the total to 23, so 30 ASCII chars keep 22 and 20 Chinese chars keep 11.
                foreach (var chr in slt)
                {
                    if (chr > '\x007F')
                    {
                        len += 2;
                    }
                    else
                    {
                        len++;
                    }
                    if (len >= 23)
                    {
                        break;
                    }
                    needLen++;
                }

                slt = slt.Substring(0, needLen);
            }
            // SelBasket gets the shortened name, which is also the key used in mGBasket_ComSrc
            // below.
            this.SelBasket = slt;
            var straWt = new List<S05CombOrderData>();
            for (int l = 0; l < userList.Count; l++)
            {
                var itm = userList[l];
                var comData = new S05CombOrderData();
                comData.szSecurityID = itm.SecurityId;
                // The file's exchange text is mapped through the "ToraExchangeId" enum table and
                // stored as a char.
                comData.iExchangeID = (char)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", itm.ExchangeId);
                comData.iAvabVolume = itm.Postion;
                comData.iInputVolume = itm.GVolume;
                comData.iTarget = itm.GVolume;
                // Only the exact text "买入" gives direction '0'; any other value, including empty,
                // becomes '1'.
                comData.iDirection = itm.Direction == "买入" ? '0' : '1';
                comData.SuanFaMing = itm.SuanFa;
                // Label example: basket "pos1" imported at 10:07:30 gives "pos1_100730".
                comData.szBasket = $"{slt}_{t}";
                // Defaults for a fresh line: interval 30, depth 3, ratio 1 and iErrorNumber -1;
                // SetS05DataBySunfa applies the same values again for TPOV.
                comData.iInterTime = 30;
                comData.iDepth = 3;
                comData.dRatio = 1;
                comData.iErrorNumber = -1;

                comData.InvestorID = itm.InverstroId;
                comData.ShareHolderID = itm.ShareHolderId;
                comData.ShareHolderTmep = itm.ShareHolderId;

                // Tests the start time already held by the new S05CombOrderData; a day-of-month or
                // year earlier than today swaps in today's default window, otherwise the row's own
                // position times are used.
                if (comData.szStartTime_D.Day < DateTime.Now.Day ||
                    comData.szStartTime_D.Year < DateTime.Now.Year)
                {
                    // Default window starts five minutes from now on a whole minute and ends at
                    // 14:30; at 10:07:45 the start is 10:12:00.
                    var date = DateTime.Now.AddMinutes(5);
                    var szStartTime = $"{date.Hour}:{date.Minute}:00";
                    var szEndTime = $"14:30:00";
                    comData.szStartTime_D = DateTime.Parse(szStartTime);
                    comData.szEndTime_D = DateTime.Parse(szEndTime);
                }
                else
                {
                    comData.szStartTime_D = itm.PostionTimeStart;
                    comData.szEndTime_D = itm.PostionTimeEnd;
                }

                // Algorithm-specific defaults are applied after the times are set and before the
                // account fields are filled.
                SetS05DataBySunfa(comData);

                // A row without an investor takes the first stock investor of the logged-in
                // accounts.
                if (string.IsNullOrEmpty(comData.InvestorID))
                {
                    comData.InvestorID = LoginAccountManager.Default.GetInvestors(AppAssetType.ASSETS_STOCK).FirstOrDefault();

                }
                // When the row has no shareholder, only ShareHolderTmep gets the looked-up
                // shareholder for that investor and exchange; ShareHolderID stays empty.
                if (string.IsNullOrEmpty(comData.ShareHolderID))
                {
                    comData.ShareHolderTmep = LoginAccountManager.Default.GetStockShareholder(AppAssetType.ASSETS_STOCK, comData.InvestorID, (ToraExchangeType)comData.iExchangeID);

                }
                // TWAP parameters are generated last, once algorithm, times and account fields are
                // in place.
                GenTWAPparameter(comData);


                straWt.Add(comData);
            }
            // Importing a file whose shortened name already exists replaces that basket's lines
            // instead of adding a second entry.
            if (!mGBasket_ComSrc.ContainsKey(slt))
            {
                mGBasket_ComSrc.Add(slt, straWt);
            }
            else
            {
                mGBasket_ComSrc[slt] = straWt;
            }

            // The grid is bound to the same list stored in the dictionary, so edits in the grid
            // change the stored lines.
            this.gBasketItemDataBindingSource.DataSource = straWt;
            this.gBasketItemDataBindingSource.ResetBindings(false);
            this.checkEdit29.Checked = false;
            // Switches the algorithm panel to its second page after an import.
            sfTabPanel.SelectedPageIndex = 1;
        }





        /// <summary>
        /// Sets iTarget from the input volume according to the position type radio group; other
        /// indexes leave iTarget unchanged.
        /// </summary>
        private void calcAutoDirByVolume(S05CombOrderData data)
        {
            switch (this.rgPositionType.SelectedIndex)
            {
                // Index 0 treats the input as the quantity to trade: -500 gives a target of 500.
                case 0:
                    data.iTarget = Math.Abs(data.iInputVolume);
                    break;
                // Index 1 treats a positive input as the wanted position: input 1000 with 300
                // available gives 700, input 200 with 500 available gives 300.
                case 1:
                    if (data.iInputVolume > 0)
                    {
                        data.iTarget = data.iInputVolume - data.iAvabVolume;
                        data.iTarget = Math.Abs(data.iTarget);
                    }
                    else
                    {
                        // A zero or negative input sets the target to the whole available volume.
                        data.iTarget = data.iAvabVolume;
                    }
                    break;
            }
        }




        /// <summary>
        /// TPOV lines are forced to depth 3 and ratio 1; every algorithm gets the fixed 30
        /// interval.
        /// </summary>
        private void SetS05DataBySunfa(S05CombOrderData comData)
        {
            if (comData.SuanFaMing == "TPOV")
            {
                comData.iDepth = 3;
                comData.dRatio = 1;
            }

            comData.iInterTime = 30;//强制不放给前端
        }
        #endregion
        private void rg_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribes before sending, so a reply raised during SendMessage is not missed.
        /// </summary>
        private void btn_manageBasket_Click(object sender, EventArgs e)
        {


            Guid guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            // The handler removes itself on the first NODIFY_IMPORT_GBASKET message, whether or
            // not its guid matches; basket data is reloaded only when the guid matches the
            // request.
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NODIFY_IMPORT_GBASKET)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var nMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NITIFY_JUST_MGR_GBASKET, guid);
            // Asks another module to open basket management; unlike btn_ManageSport_Click no asset
            // type is set on the message.
            CrossDllMessageHandler.Instance.SendMessage(nMsg);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same request and reply pattern as btn_manageBasket_Click, but the user must confirm
        /// first and the message is marked for stock assets.
        /// </summary>
        private void btn_ManageSport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            Guid guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NODIFY_IMPORT_GBASKET)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var nMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NITIFY_JUST_MGR_GBASKET, guid);
            nMsg.mAssetType = AppAssetType.ASSETS_STOCK;
            CrossDllMessageHandler.Instance.SendMessage(nMsg);
        }


        private void PlaceTWAPOVOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }



        /// <summary>
        /// Gives the selected grid row the first stock shareholder of the newly chosen investor on
        /// that row's exchange.
        /// </summary>
        private void Ric_InverstorId_SelectedValueChanged(object sender, EventArgs e)
        {

            var comboBoxEdit = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            // Only the first selected row is updated; with no selected row the [0] index throws.
            int rowID = gridViewGBasketItem.GetSelectedRows()[0];
            var data = (S05CombOrderData)gridViewGBasketItem.GetRow(rowID);
            var shareHolders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.ASSETS_STOCK, comboBoxEdit.Text, data.iExchangeID);
            if (shareHolders != null && shareHolders.Count > 0)
            {
                // Only ShareHolderTmep changes; when the investor has no shareholders the previous
                // value stays.
                data.ShareHolderTmep = shareHolders[0];
            }

        }

        private void PlaceVWAPOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void PlaceTWAPCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_BasketSportVWAP_Click(object sender, EventArgs e)
        {
            Guid guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NODIFY_IMPORT_GBASKET)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var nMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NITIFY_JUST_MGR_GBASKET, guid);
            CrossDllMessageHandler.Instance.SendMessage(nMsg);
        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            var textST = ((DateTime)timeVWAPStart.EditValue).ToString("HHmmss");
            DoChangeStandComberOrderData("VWAP", false);
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            var textET = ((DateTime)timeVWAPEnd.EditValue).ToString("HHmmss");
            DoChangeStandComberOrderData("VWAP", false);
        }

        private void spinVWAPFreq_Click(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP", false);
        }

        /// <summary>
        /// Keeps the VWAP sample start date between 30 days ago and today, then re-applies the VWAP
        /// settings.
        /// </summary>
        private void dateVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared editor is reset to today and the method returns without re-applying
            // settings.
            if (string.IsNullOrEmpty(dateVWAPStart.Text))
            {
                dateVWAPStart.EditValue = DateTime.Now;
                return;
            }
            // A start date more than 30 days back is raised to exactly 30 days ago, e.g. 45 days
            // ago becomes 30 days ago.
            var date30 = DateTime.Now.AddDays(-30);
            if (this.dateVWAPStart.DateTime < date30)
            {
                this.dateVWAPStart.DateTime = date30;
            }

            if (this.dateVWAPStart.DateTime.Date > DateTime.Now.Date)
            {
                this.dateVWAPStart.DateTime = DateTime.Now;
            }

            DoChangeStandComberOrderData("VWAP", false);
        }


        /// <summary>
        /// The sample end date resets to today whenever it is too old, in the future or before the
        /// sample start date.
        /// </summary>
        private void dateVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dateVWAPEnd.Text))
            {
                dateVWAPEnd.EditValue = DateTime.Now;
                return;
            }
            var date30 = DateTime.Now.AddDays(-30);


            // Unlike the start date, an end date older than 30 days is set to today rather than to
            // the 30-day limit.
            if (this.dateVWAPEnd.DateTime < date30)
            {
                this.dateVWAPEnd.DateTime = DateTime.Now;
            }
            if (this.dateVWAPEnd.DateTime.Date > DateTime.Now.Date)
            {
                this.dateVWAPEnd.DateTime = DateTime.Now;

            }

            // Checked last so it compares against a start date already clamped by its own handler.
            if (this.dateVWAPEnd.DateTime.Date < this.dateVWAPStart.DateTime.Date)
            {
                this.dateVWAPEnd.DateTime = DateTime.Now;


            }

            DoChangeStandComberOrderData("VWAP", false);
        }

        private void PlaceTWAPOVCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void repositoryItemComboBox1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Updates the selected row's direction from the grid combo: index 0 gives '0' and every
        /// other index gives '1', the same codes the file import uses.
        /// </summary>
        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBoxEdit = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            int rowID = gridViewGBasketItem.GetSelectedRows()[0];
            var data = (S05CombOrderData)gridViewGBasketItem.GetRow(rowID);
            var strDir = comboBoxEdit.SelectedIndex;
            data.iDirection = strDir == 0 ? '0' : '1';
        }

        private void spinVWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP", false);
        }

        private void PlaceTWAPPLUSOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        private void btn_TWAPPLUSCanle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_BasketSportTWAPPLUS_Click(object sender, EventArgs e)
        {
            Guid guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NODIFY_IMPORT_GBASKET)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var nMsg = new NtfyImportGBasketMsg(CrossDllMessageType.NITIFY_JUST_MGR_GBASKET, guid);
            CrossDllMessageHandler.Instance.SendMessage(nMsg);
        }

        #region IS07CreditEditView

        /// <summary>
        /// Runs the update on the UI thread; each call appends to mLkSecuritySrc, so repeated calls
        /// add to the list rather than replace it.
        /// </summary>
        public void FillLkSecuritys(List<AppCreditSecurityData> data)
        {
            this.BeginInvoke(new EventHandler((e, m) =>
            {
                this.mLkSecuritySrc.AddRange(data);
                this.appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
            }));
        }

        #endregion

        private void PlaceTWAPPLUSCancleBtn_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.Close();
        }

        private void lbl_Dwon_Click(object sender, EventArgs e)
        {
            DataFormatForm dataFormatForm = new DataFormatForm(4,AppAssetType.ASSETS_STOCK);
            dataFormatForm.ShowDialog();

        }

        /// <summary>
        /// Builds the help text for the two import layouts, execution position with code, quantity
        /// and direction, and target position with code and quantity, and shows it in a modal
        /// dialog.
        /// </summary>
        private void genSPMFormatCSV()
        {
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
            BasketDataFrm dataFormat = new BasketDataFrm(sb.ToString(),2);
            dataFormat.ShowDialog();
        }

        /// <summary>
        /// Market price types chosen through RadioTypeShow raise the TWAP interval minimum to 10;
        /// others allow 3, and the maximum stays 600 in both cases.
        /// </summary>
        private void cbPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceType =(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
            // The combo index is mapped through suanfaPriceType, so the combo items must stay in
            // the same order as that list.
            if(RadioTypeShow(priceType))
            {
                this.spinTWAPFreq.Properties.MaxValue=600 ;
                this.spinTWAPFreq.Properties.MinValue = 10;
            }else
            {
                this.spinTWAPFreq.Properties.MaxValue=600 ;
                this.spinTWAPFreq.Properties.MinValue = 3;
            }
            // Settings are re-applied before DoRadioEditShow(1) updates the TWAP radio controls.
            DoChangeStandComberOrderData("TWAP", false);
            DoRadioEditShow(1);
        }

        private void cbVolumeType_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void repositoryItemComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void timeICEStart_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);

        }

        private void timeICEEnd_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void spinICEFreq_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void cbICEPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);

        }

        private void cbICEVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void spinICERadio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void paceICECancleOrder_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void paceICEOrderBtn_Click(object sender, EventArgs e)
        {
            Order(sender);
        }

        /// <summary>
        /// Same interval limits as the TWAP price type handler, applied to the VWAP interval,
        /// followed by DoRadioEditShow(2).
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var priceType =(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
            if(RadioTypeShow(priceType))
            {

                this.spinVWAPFreq.Properties.MaxValue = 600;
                this.spinVWAPFreq.Properties.MinValue = 10;
                DoChangeStandComberOrderData("VWAP", false);
            }else
            {
                this.spinVWAPFreq.Properties.MaxValue = 600;
                this.spinVWAPFreq.Properties.MinValue = 3;
                DoChangeStandComberOrderData("VWAP", false);
            }
            DoRadioEditShow(2);

        }

        /// <summary>
        /// The clicked label's Tag picks the help text; a tag not listed here opens the window with
        /// an empty text.
        /// </summary>
        private void labelDeclar_Click(object sender, EventArgs e)
        {
            var orderType = (sender as DevExpress.XtraEditors.LabelControl).Tag.ToString();
            StringBuilder sb = new StringBuilder();

            switch (orderType)
            {
                case "POV":
                    {
                        sb.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                        sb.AppendLine("触发深度：行情对手价触发。");
                        sb.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                        sb.AppendLine("下单间隔：下单的最小间隔。");
                        break;

                    }
                case "TWAP":
                    {

                        sb.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                        sb.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                        sb.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                        sb.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                        break;
                    }
                case "TWAPPLUS":
                    {
                        sb.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                        sb.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                        break;

                    }
                case "VWAP":
                    {
                        sb.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                        sb.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                        break;

                    }
                case "VWAPPLUS":
                    {
                        sb.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                        sb.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                        sb.AppendLine("开始日期：样本开始日期。  结束日期：样本结束日期。");

                        break;

                    }
                case "Iceberg":
                    {
                        sb.AppendLine("Iceberg：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                        sb.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                        sb.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                        sb.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                        break;

                    }

            }
            // Opened modeless with Show, so several help windows can be open together.
            SuanfaDeclareFrm suanfaDeclareFrm = new SuanfaDeclareFrm(sb.ToString());
            suanfaDeclareFrm.Show();

        }

        private void spinICEMaxVolume_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        private void spinICEPriceTick_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("Iceberg", false);
        }

        /// <summary>
        /// Caps the TWAP error count at 1,000,000 before applying it; a value of 2,000,000 is
        /// written back as 1,000,000.
        /// </summary>
        private void spTWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if(this.spTWAPErroNum.Value > 1000000)
            {
                this.spTWAPErroNum.Value = 1000000;
            }
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void spVWAPErroNum_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spVWAPErroNum.Value > 1000000)
            {
                this.spVWAPErroNum.Value = 1000000;
            }

            DoChangeStandComberOrderData("VWAP", false);
        }

        private void spTPOVRatio_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void spTWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void spVWAPRatio_EditValueChanged(object sender, EventArgs e)
        {
            DoChangeStandComberOrderData("VWAP", false);
        }

        /// <summary>
        /// The hint next to the retry option is hidden for index 0 and shown for every other
        /// choice.
        /// </summary>
        private void cmbTwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciTwapErroyTryTip.Visibility=cmbTwapErroTryType.SelectedIndex==0?DevExpress.XtraLayout.Utils.LayoutVisibility.Never: DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void cmbVwapErroTryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lciVwapErroyTryTip.Visibility=cmbVwapErroTryType.SelectedIndex==0?DevExpress.XtraLayout.Utils.LayoutVisibility.Never: DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DoChangeStandComberOrderData("VWAP", false);
        }

        /// <summary>
        /// Index 0 means a percentage ratio with decimals; any other index means a whole number of
        /// ticks.
        /// </summary>
        private void cmbTwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cmbTwapRadioType.SelectedIndex==0)
            {
                this.lciTwapRadioTip.Text = "%";
                this.spTWAPRatio.Properties.IsFloatValue=true;
                this.gr_Dradio.FieldName = "dFloatRatioStr";

            }else
            {
                this.lciTwapRadioTip.Text = "Tick";
                this.spTWAPRatio.Properties.IsFloatValue=false;
                // Switching to ticks drops the fraction, so 2.7 becomes 2.
                this.spTWAPRatio.Value = (int)this.spTWAPRatio.Value;

                // gr_Dradio is shared with the VWAP handler, so the grid column shows whichever
                // ratio type was switched last.
                this.gr_Dradio.FieldName = "iPriceTickStr";
            }
            DoChangeStandComberOrderData("TWAP", false);
        }

        /// <summary>
        /// VWAP counterpart of cmbTwapRadioType_SelectedIndexChanged, driving the same gr_Dradio
        /// grid column.
        /// </summary>
        private void cmbVwapRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.cmbVwapRadioType.SelectedIndex==0)
            {
                this.lciVwapRadioTip.Text = "%";
                this.spVWAPRatio.Properties.IsFloatValue=true;
                this.gr_Dradio.FieldName = "dFloatRatioStr";

            }else
            {
                this.lciVwapRadioTip.Text = "Tick";
                this.spVWAPRatio.Properties.IsFloatValue=false;
                this.spVWAPRatio.Value = (int)this.spVWAPRatio.Value;
                this.gr_Dradio.FieldName = "iPriceTickStr";

            }
            DoChangeStandComberOrderData("VWAP", false);
        }
    }
}
