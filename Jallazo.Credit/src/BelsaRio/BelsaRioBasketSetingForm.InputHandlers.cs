/*
 * Code-behind for a credit basket-order settings form: it styles the controls, loads baskets from
 * the presenter, from a user-chosen file or through a cross-DLL import request, and turns the grid
 * rows into BelsaRioRecordData orders. The baskets share one dictionary, mGBasketSrc, keyed by
 * basket name. Picking a name in cmb_allBasket binds that basket's items to the grid. Loads
 * started from the UI run on worker threads and return to the UI thread through Invoke or
 * BeginInvoke. A confirm button validates the rows, stores the result in recordDataSrc and closes
 * the dialog with DialogResult.OK.
 */
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Jallazo.Framework.CommonPart;
using System.IO;

namespace Jallazo.Credit.BelsaRio {
    public partial class BelsaRioBasketSetingForm : XtraForm {
        /// <summary>
        /// Sets colours and layout and subscribes every event handler the form uses. Each call adds
        /// the handlers again, so a second call would run each handler twice per event.
        /// </summary>
        private void InitGUI() {
            BackColor = AppConstantString.AppGridBackColor;

            // Setting MinDate to the current moment keeps earlier days from being picked in the
            // date editors.
            dtOrderStartDate.MinDate = DateTime.Now;
            dtOrderStartDate.Value = DateTime.Now;

            lciBasket.Visibility = LayoutVisibility.Always;
            lciBasetSet.Visibility = LayoutVisibility.Always;
            lciBasketSrc.Visibility = LayoutVisibility.Always;
            // The second price-limit rows and the price control's range inputs start hidden.
            lciPriceMax2.Visibility = LayoutVisibility.Never;
            lciPriceMin2.Visibility = LayoutVisibility.Never;

            belsaRioPriceParmControl1.SetPriceRangeVisable(false);
            belsaRioPriceParmControl1.pEditValueChangedHandleEvent += BelsaRioPriceParmControl1_pEditValueChangedHandleEvent;

            // The trade-type column is hidden in the grid and is also left out of the column order
            // that SetColumnVisableIndex applies.
            colTradeType.Visible = false;

            // Both date pairs, the first set and the second set, start at today and cannot go
            // earlier.
            dtOrderStartDate.MinDate = DateTime.Now;
            dtOrderStartDate.Value = DateTime.Now;
            dtOrderEndDate.MinDate = DateTime.Now;
            dtOrderEndDate.Value = DateTime.Now;

            dtOrderStartDate2.MinDate = DateTime.Now;
            dtOrderStartDate2.Value = DateTime.Now;
            dtOrderEndDate2.MinDate = DateTime.Now;
            dtOrderEndDate2.Value = DateTime.Now;
            // Header and cell text in every basket-item column is centred before the grid colours
            // are applied.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewGBasketItem.Columns) {
                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            gridViewGBasketItem.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            gridViewGBasketItem.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            gridViewGBasketItem.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            gridViewGBasketItem.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            gridViewGBasketItem.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            gridViewGBasketItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridViewGBasketItem.OptionsView.ShowIndicator = false;
            gridViewGBasketItem.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridViewGBasketItem.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            #region 设置控件背景颜色
            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            speBasePrice.BackColor = AppConstantString.AppGridBackColor;
            spe_MinVolume.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxVolume.BackColor = AppConstantString.AppGridBackColor;
            spe_OrderVolume.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxRound.BackColor = AppConstantString.AppGridBackColor;
            spePriceMaxPaidan.BackColor = AppConstantString.AppGridBackColor;
            spePriceMinPaidan.BackColor = AppConstantString.AppGridBackColor;
            cbTradeType.BackColor = AppConstantString.AppGridBackColor;
            cbPriceMaxType.BackColor = AppConstantString.AppGridBackColor;
            cbPriceMaxType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbPriceMinType.BackColor = AppConstantString.AppGridBackColor;
            cbPriceMinType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            spPriceMax.BackColor = AppConstantString.AppGridBackColor;
            spPriceMin.BackColor = AppConstantString.AppGridBackColor;
            spPriceMin.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            spPriceMax.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            cbTradeType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            rgAreaDateTimeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgPriceMaxPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgPriceMinPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgMaxRoundType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgBasePriceType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            cbTradeType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            dtOrderStartDate.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            // These handlers are also called directly from InitControlStatus, with null arguments.
            rgAreaDateTimeType.SelectedIndexChanged += RgAreaDateTimeType_SelectedIndexChanged;
            rgMaxRoundType.SelectedIndexChanged += RgMaxRoundType_SelectedIndexChanged;
            rgBasePriceType.SelectedIndexChanged += RgBasePriceType_SelectedIndexChanged;
            speBasePrice2.BackColor = AppConstantString.AppGridBackColor;
            spe_MinVolume2.BackColor = AppConstantString.AppGridBackColor;
            spe_MaxVolume2.BackColor = AppConstantString.AppGridBackColor;
            spe_OrderVolume2.BackColor = AppConstantString.AppGridBackColor;
            spePriceMaxPaidan.BackColor = AppConstantString.AppGridBackColor;
            spePriceMinPaidan.BackColor = AppConstantString.AppGridBackColor;
            speDeep.BackColor = AppConstantString.AppGridBackColor;
            speInteralTime.BackColor = AppConstantString.AppGridBackColor;
            rgcCancelType.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgAreaDateTimeType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgPriceMaxPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgPriceMinPaidan.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            rgBasePriceType2.Properties.Appearance.BackColor = AppConstantString.AppGridBackColor;
            dtOrderStartDate2.CalendarMonthBackground = AppConstantString.AppGridBackColor;
            rgAreaDateTimeType2.SelectedIndexChanged += RgAreaDateTimeType2_SelectedIndexChanged;


            #endregion

            #region 设置控件颜色
            btnUpt.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnUpt.ForeColor = System.Drawing.Color.White;
            btnCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnCancle.ForeColor = System.Drawing.Color.White;
            btnOkPaidan.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnOkPaidan.ForeColor = System.Drawing.Color.White;
            btncanclePaidan.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btncanclePaidan.ForeColor = System.Drawing.Color.White;
            // The confirm buttons and btnCancle are wired here through MouseClick, while
            // btn_ManageSport_Click is subscribed elsewhere.
            btnUpt.MouseClick += BtnUpt_MouseClick;
            btnOkPaidan.MouseClick += BtnOkPaidan_MouseClick;
            btnCancle.MouseClick += BtnCancle_MouseClick;
            btn_ManageSport.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_ManageSport.ForeColor = System.Drawing.Color.White;

            btnLoad.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btnLoad.ForeColor = System.Drawing.Color.White;

            // TextChanged, not SelectedIndexChanged, is used, so typing an exact basket name also
            // loads that basket.
            cmb_allBasket.TextChanged += Cmb_allBasket_TextChanged;
            btnLoad.MouseClick += this.BtnLoad_MouseClick;
            // All these check boxes share one handler, which uses each box's Tag to decide which
            // parameter to apply.
            checkEdit2.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit3.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit4.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit5.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit6.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit7.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit8.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit9.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit10.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit12.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit14.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit16.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit17.CheckedChanged += checkEdit1_CheckedChanged;
            checkEdit18.CheckedChanged += checkEdit1_CheckedChanged;

            ct_ce_errHndCase1.ForeColor = AppConstantString.AppLineBackColor;
            ct_ce_errHndCase2.ForeColor = AppConstantString.AppLineBackColor;
            ct_ce_errHndCase3.ForeColor = AppConstantString.AppLineBackColor;
            // The three check boxes together set the credit type that getCreditType encodes.
            ct_ce_errHndCase1.CheckedChanged += Ct_ce_errHndCase_CheckedChanged;
            ct_ce_errHndCase2.CheckedChanged += Ct_ce_errHndCase_CheckedChanged;
            ct_ce_errHndCase3.CheckedChanged += Ct_ce_errHndCase_CheckedChanged;
            #endregion
        }

        private void Ct_ce_errHndCase_CheckedChanged(object sender, EventArgs e) {
            // A checked box is drawn in the normal colour and an unchecked one in the line colour,
            // so the colour shows its state.
            var control = (CheckEdit)sender;
            control.ForeColor = control.Checked ? AppConstantString.MarketGrid_HTML_NormalColor : AppConstantString.AppLineBackColor;
        }

        #region 篮子文件
        public void UpdateLKSecurity() {
            // BeginInvoke queues the rebinding on the UI thread, so this method can be called from
            // any thread. ResetBindings(false) refreshes the item values without reloading the
            // list schema.
            this.BeginInvoke((EventHandler)delegate {
                appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
                appInstrumentDataBindingSource.ResetBindings(false);
            });
        }


        /// <summary>
        /// Returns 10 raised to the number of digits after the decimal point in the tick's string
        /// form. For example, 0.01 gives "0" and "01", so "1" followed by two zeros parses to 100,
        /// and a whole-number tick returns 1.
        /// </summary>
        public int GetMulit(double priceTick) {
            int mult = 1;
            string lmult = "1";
            string[] pt = priceTick.ToString().Trim().Split('.');

            if (pt.Length > 1) {
                for (int i = 0; i < pt[1].Length; i++) {
                    lmult += "0";
                }
            }

            // If the padded string is too long for an int, TryParse fails and sets mult to 0, so
            // the method returns 0.
            int.TryParse(lmult, out mult);
            return mult;
        }

        public void UpdateGBasketData() {
            // The dictionary is cleared before reloading, so baskets loaded earlier from files are
            // dropped too.
            mGBasketSrc.Clear();
            try {
                // Each stored basket becomes a list of BelsaRioParmData, keyed by basket name.
                // When two baskets share a name, the later one replaces the earlier one.
                List<GBasketData> gBaskets = presenter.LoadGBasketData();
                if (gBaskets != null) {
                    for (int i = 0; i < gBaskets.Count; i++) {
                        List<BelsaRioParmData> tis = new List<BelsaRioParmData>();
                        for (int j = 0; j < gBaskets[i].BasketItems.Count; j++) {
                            BelsaRioParmData parmData = new BelsaRioParmData(gBaskets[i].BasketItems[j]);
                            tis.Add(parmData);
                        }
                        mGBasketSrc[gBaskets[i].BasketName] = tis;
                    }
                }
            } catch (Exception) {

            }
            // The combo update is queued on the UI thread because this method also runs from the
            // cross-DLL message callback.
            this.BeginInvoke((EventHandler)delegate {
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                cmb_allBasket.Properties.EndUpdate();
            });

            // Caches each security's price tick by PrmKey for Cmb_allBasket_TextChanged. A
            // duplicate key keeps the last value.
            mLkSecuritySrc.ForEach(x => {
                SecurityPriceTick[x.PrmKey] = (double)x.PriceTick;
            });
        }

        private void Cmb_allBasket_TextChanged(object sender, EventArgs e) {
            // Text that matches no basket name does nothing, so partial typing leaves the grid
            // unchanged.
            string basketName = cmb_allBasket.Text;
            if (mGBasketSrc.ContainsKey(basketName)) {
                this.SelBasket = basketName;
                List<BelsaRioParmData> toLoads = mGBasketSrc[basketName];
                // Each item gets its price tick from the cache first. If the cache has none, it
                // falls back to a lookup in mLkSecuritySrc, and an item with no match keeps its
                // current tick.
                toLoads.ForEach(x => {
                    if (SecurityPriceTick.ContainsKey(x.PrmKey)) {
                        x.PriceTick = SecurityPriceTick[x.PrmKey];
                    } else {
                        AppCreditSecurityData sec = mLkSecuritySrc.Find(y => y.PrmKey == x.PrmKey);
                        if (sec != null) {
                            x.PriceTick = (double)sec.PriceTick;
                        }
                    }
                                
                });
                // The grid is bound to the list object stored in mGBasketSrc, and the tick updates
                // above were written onto those stored items.
                gBasketItemDataBindingSource.DataSource = toLoads;
                gBasketItemDataBindingSource.ResetBindings(false);
                // After a file load, UserMarketLoad sets this flag, so InitLocalParmData is
                // skipped once and the flag is cleared. Any later selection runs it again.
                if (!_nocalc_justLoadFromFile) {
                    InitLocalParmData();
                } else {
                    _nocalc_justLoadFromFile = false;
                }
            }
        }

        private void BtnLoad_MouseClick(object sender, MouseEventArgs e) {
            // The file is read on the thread pool so the UI stays responsive. UserMarketLoad
            // therefore shows its dialogs through Invoke.
            if (this.BasketFileReader.ShowDialog() == DialogResult.OK) {
                Task.Run(() => {
                    UserMarketLoad();
                });
            }
        }

        private void UserMarketLoad() {
            List<ErrorLoadFileLog> errorLogs = null;
            string loadFile = BasketFileReader.FileName;
            // The basket name is the file name without its last extension. For example,
            // "tech.basket.csv" gives "tech.basket", and a name with no dot is used whole.
            int lastPath = BasketFileReader.SafeFileName.LastIndexOf('.');
            string loadBasketName = lastPath < 0 ? BasketFileReader.SafeFileName : BasketFileReader.SafeFileName.Substring(0, lastPath);
            string erroMsg = "";
            List<BelsaRioParmData> recordData = UserGMarketManage.DefaultGMarket.LoadCreditBelsaRioBasketData_v3(loadFile, loadBasketName, mLkSecuritySrc, out erroMsg, out errorLogs);
            if (string.IsNullOrEmpty(erroMsg)) {
                // When some lines failed, the log form shows the loaded and failed counts, and the
                // basket is kept only if the user answers Yes.
                if (errorLogs.Count > 0) {
                    DialogResult ret = DialogResult.Yes;
                    // Invoke is synchronous, so ret holds the user's choice before the check below
                    // runs.
                    this.Invoke((Action)(() => {
                        ErrorLoadFileLogForm form = new ErrorLoadFileLogForm(errorLogs, recordData?.Count ?? 0, errorLogs.Count);
                        ret = form.ShowDialog();
                    }));
                    if (ret != DialogResult.Yes) {
                        return;
                    }
                } else {
                    this.Invoke((Action)(() => { MessageBox.Show($"{Path.GetFileName(loadFile)}已全部装载{recordData.Count}条"); }));
                }
                // A loaded basket replaces any basket of the same name, then becomes the selected
                // basket.
                if (recordData != null) {
                    mGBasketSrc[loadBasketName] = recordData;
                    SelBasket = loadBasketName;
                    // The flag must be set before the queued selection below, because that
                    // selection raises TextChanged, which reads the flag.
                    _nocalc_justLoadFromFile = true;
                    this.BeginInvoke((EventHandler)delegate {
                        cmb_allBasket.Properties.BeginUpdate();
                        cmb_allBasket.Properties.Items.Clear();
                        cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                        cmb_allBasket.Properties.EndUpdate();
                        // Selecting the item updates the text, which fires
                        // Cmb_allBasket_TextChanged and binds the new basket to the grid.
                        cmb_allBasket.SelectedItem = SelBasket;
                    });
                }
            } else {
                this.Invoke((EventHandler)delegate {
                    if (!string.IsNullOrEmpty(erroMsg)) {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                });
            }

        }

        private void btn_ManageSport_Click(object sender, EventArgs e) {
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK) {
                return;
            }
            var guid = new Guid();
            // The delegate is declared as null first so the lambda can refer to itself when it
            // unsubscribes.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = delegate (CrossDllMessage rstMsg) {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket) {
                    NtfyImportGBasketMsg resMsg = rstMsg as NtfyImportGBasketMsg;
                    if (resMsg.guid == guid) {
                        UpdateGBasketData();
                    }
                    // The handler removes itself on the first import notification, whether or not
                    // the guid matched.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };
            // The handler is subscribed before the request is sent, so a reply cannot arrive
            // before anyone is listening.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg resReq = new NtfyImportGBasketMsg(CrossDllMessageType.ReqImportGBasket, guid);
            // The request asks for credit-security baskets. UpdateGBasketData reloads them when
            // the matching reply arrives.
            resReq.mAssetType = AppAssetType.CreditSec;
            CrossDllMessageHandler.Instance.SendMessage(resReq);
        }
        #endregion

        private void UpdateContentBySescurity(AppInstrumentData marketData) {
            if (marketData != null) {
                // The base price starts at the previous close, and the price control gets the
                // limit prices and the tick, once for each flag value.
                speBasePrice.Value = (decimal)marketData.PreClosePrice;
                belsaRioPriceParmControl1.UpdateMaxAndMinPrice(marketData.UpperLimitPrice, marketData.LowerLimitPrice, marketData.PreClosePrice);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, true);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, false);
                // The order volume starts at the larger of the buy unit and the minimum
                // limit-order volume and steps by the buy unit. For example, a unit of 100 and a
                // minimum of 200 give a value and a minimum of 200 with steps of 100.
                spe_OrderVolume.Value = (decimal)Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
                spe_OrderVolume.Properties.Increment = (decimal)marketData.OrderBuyUnit;
                spe_OrderVolume.Properties.MinValue = (decimal)Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
            }
            // This runs even when marketData is null.
            RgAreaType_SelectedIndexChanged(null, null);
        }

        private void RgAreaType_SelectedIndexChanged(object sender, System.EventArgs e) {
        }

        private void BtnOkPaidan_MouseClick(object sender, MouseEventArgs e) {
            string erroMsg;
            var recordData = this.InvolteRecordOrderPaidanSrsMsg(out erroMsg);
            if (!string.IsNullOrEmpty(erroMsg)) {
                MessageBox.Show(erroMsg);
                return;
            }

            // The cross-day confirmation depends on rgAreaDateTimeType, the first period selector,
            // for this button too.
            if (rgAreaDateTimeType.SelectedIndex == 1 && MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？",
                "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) {
                return;
            }
            // Setting DialogResult closes a form shown with ShowDialog, and the caller reads
            // recordDataSrc afterwards.
            this.recordDataSrc = recordData;
            this.DialogResult = DialogResult.OK;
        }

        private void BtnUpt_MouseClick(object sender, MouseEventArgs e) {
            string erroMsg;
            // An empty otMsg means success. Validation errors return either an empty list or null,
            // and both are caught by the message check below.
            var recordData = this.InvolteRecordOrderSrsMsg(out erroMsg);
            if (!string.IsNullOrEmpty(erroMsg)) {
                MessageBox.Show(erroMsg);
                return;
            }

            if (rgAreaDateTimeType.SelectedIndex == 1 && MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？",
                "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) {
                return;
            }
            this.recordDataSrc = recordData;
            this.DialogResult = DialogResult.OK;
        }

        private List<BelsaRioRecordData> InvolteRecordOrderSrsMsg(out string otMsg) {
            List<BelsaRioRecordData> recordDates = new List<BelsaRioRecordData>();
            BelsaRioRecordData recordData = new BelsaRioRecordData();
            otMsg = "";
            // Every record in this batch gets the same series name, for example "B1_093015" for
            // basket B1 at 09:30:15.
            string basketSeries = (cmb_allBasket.Text + "_" + DateTime.Now.ToString("HHmmss"));

            DateTime nowDt = DateTime.Now;
            recordData.szStartDate = nowDt.ToString("yyyyMMdd");
            // For a cross-day order (index 1), an end date before the start date stops the build
            // with an empty list.
            if (rgAreaDateTimeType.SelectedIndex == 1) {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value) {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return recordDates;
                } else {
                    recordData.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                    recordData.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                }
            } else {
                recordData.szEndDate = recordData.szStartDate;
            }

            // Rows are walked in their displayed order. GetDataSourceRowIndex maps each displayed
            // row back to its item in the binding source.
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++) {
                try {
                    int rowIndex = gridViewGBasketItem.GetDataSourceRowIndex(i);
                    BelsaRioParmData belsaRioParmData = gBasketItemDataBindingSource[rowIndex] as BelsaRioParmData;
                    if (belsaRioParmData != null) {
                        BelsaRioRecordData record = belsaRioParmData.CreatBelsaRioRecordData();
                        // Every record gets the same credit type and VIP type, taken from the
                        // check boxes at the time of the build.
                        record.cCreditType = getCreditType();
                        record.cVIPType = 'M';

                        // The trigger text "成交触发" maps to 'a', and any other text maps to 'b'.
                        if (belsaRioParmData.cTriggerTypeStrUser.Equals("成交触发"))
                            record.cTriggerType = 'a';
                        else
                            record.cTriggerType = 'b';
                        // Each record takes its dates from the first date editors, whatever the
                        // period type.
                        record.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                        record.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                        // Ranges entered as percentages become fractions. For example, 5 becomes
                        // 0.05.
                        if (belsaRioParmData.cPriceType == 'a' || belsaRioParmData.RangeType.Contains("比例")) {
                            record.dUpperRange /= 100;
                            record.dLowerRange /= 100;
                        }

                        // For price type 'b', the ranges are counted in ticks and become prices.
                        // For example, 3 ticks with a 0.01 tick gives 0.03.
                        if (belsaRioParmData.cPriceType == 'b') {
                            record.dUpperRange *= record.PriceTick;
                            record.dLowerRange *= record.PriceTick;
                        }
                        // The first row whose upper price is below its lower price stops the build
                        // with null and names that security.
                        if (record.dPriceMax < record.dPriceMin) {
                            otMsg = $"{record.szSecurityID}价格上限应大于价格下限";
                            return null;
                        }
                        record.SZBasketName = basketSeries;
                        recordDates.Add(record);
                    }
                } catch (Exception ex) {
                    // A row that throws during conversion stops the whole build, and the message
                    // counts rows from 1.
                    otMsg = $"第{i + 1}行数据转换失败：{ex.Message}";
                    return null;
                }
            }
            return recordDates;
        }

        private char getCreditType() {
            // The three check boxes form a bit string in order 1, 2, 3. For example, boxes 1 and 3
            // checked give "101", which maps to 'f'.
            string p1 = ct_ce_errHndCase1.Checked ? "1" : "0";
            string p2 = ct_ce_errHndCase2.Checked ? "1" : "0";
            string p3 = ct_ce_errHndCase3.Checked ? "1" : "0";

            string p = p1 + p2 + p3;
            var dict = new Dictionary<string, char>{
                {"100" ,'b'},{"110" ,'e'},{"101" ,'f'},{"111" ,'h'},
                {"000" ,'a'},{"010" ,'c'},{"001" ,'d'},{"011" ,'g'}
            };
            if (!dict.TryGetValue(p, out char ct)) {
                ct = 'a';
            }
            return ct;
        }

        /// <summary>
        /// 控件初始状态: 各单选/下拉选第一项，随之显示或隐藏对应的输入行，并绑定自选列表
        /// </summary>
        private void InitControlStatus() {
            // Each selector is reset to its first entry before the dependent layout is applied.
            rgBasePriceType.SelectedIndex = 0;
            rgBasePriceType2.SelectedIndex = 0;
            rgAreaDateTimeType.SelectedIndex = 0;
            rgAreaDateTimeType2.SelectedIndex = 0;
            rgMaxRoundType.SelectedIndex = 0;
            rgcCancelType.SelectedIndex = 0;
            cbTradeType.SelectedIndex = 0;
            cbPriceMaxType.SelectedIndex = 0;
            cbPriceMinType.SelectedIndex = 0;
            rgPriceMaxPaidan.SelectedIndex = 0;
            rgPriceMinPaidan.SelectedIndex = 0;
            lciPriceMaxPaidan.Visibility = LayoutVisibility.Never;
            lciPriceMinPaidan.Visibility = LayoutVisibility.Never;
            // The handlers are called directly with null sender and args, so they must not read
            // either.
            RgBasePriceType_SelectedIndexChanged(null, null);
            RgAreaDateTimeType_SelectedIndexChanged(null, null);
            RgAreaDateTimeType2_SelectedIndexChanged(null, null);
            RgMaxRoundType_SelectedIndexChanged(null, null);
            UpdateLKSecurity();
        }

        /// <summary>
        /// 成分股表格的列顺序: 代码、启动价、价格区间、幅度、数量、净买卖量、轮次、排单参数
        /// </summary>
        private void SetColumnVisableIndex() {
            // The array order is the display order, and VisibleIndex is set to 0 through 13. To
            // move a column, change its place in this array.
            DevExpress.XtraGrid.Columns.GridColumn[] cols = { colStockID, colBasePrice, colPriceMax, colPriceMin, colPriceType, colUpRange, colDownRange,
                colVolume, colNetMaxBuyVol, colNetMaxSellVol, colMaxRound1, colStep, colInterval, colCancle };
            for (int i = 0; i < cols.Length; i++) {
                cols[i].VisibleIndex = i;
            }
        }

        /// <summary>
        /// 勾选框 Tag 为参数编号: 勾选时把该项参数设到篮子全部成分股
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
            // Only checking a box applies its parameter, and unchecking does nothing. A box whose
            // Tag is not a string is ignored.
            if (sender is CheckEdit ce && ce.Checked && ce.Tag is string tag) {
                SetBelsaRioParm(tag);
            }
        }
    }
}
