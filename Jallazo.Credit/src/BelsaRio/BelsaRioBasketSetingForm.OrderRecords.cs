/*
 * Turns the form's editor values into per-security order parameters for a basket and validates
 * them before the form hands them on. tabPane1 selects one of two parameter sets: page 0 uses the
 * plain editors, and the other page uses the editors suffixed "2" or "Paidan". Each editor's
 * change handler calls SetBelsaRioParm with a string tag. That call copies one setting onto every
 * BelsaRioParmData of the basket named by SelBasket in mGBasketSrc, then rebinds the grid.
 * InvolteOrderMsg validates the page-0 editors into a single BelsaRioParmData.
 * InvolteRecordOrderPaidanSrsMsg converts the grid rows into BelsaRioRecordData, fills in fixed
 * defaults and checks each price range.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Credit;
using Jallazo.Common.MetaData;
using System.Threading;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using Jallazo.SharedControls;
using System.Data.Common;
using Jallazo.Framework;
using System.Globalization;

namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 权证套利篮子-基本参数设置窗口
    /// </summary>
    public partial class BelsaRioBasketSetingForm : DevExpress.XtraEditors.XtraForm
    {


        #region 私有方法

        /// <summary>
        /// 输出挂牌订单
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderPaidanSrsMsg(out string otMsg)
        {
            // Builds the records for the second page's basket. A date error returns this empty
            // list, while a row error returns null, so callers must test otMsg as well as the
            // result.
            List<BelsaRioRecordData> tmoLst = new List<BelsaRioRecordData>();
            BelsaRioRecordData recorddata = new BelsaRioRecordData();
            otMsg = "";
            // Both dates default to the current local day. They change only when the second page's
            // date option is set to its multi-day choice (index 1).
            DateTime systemnow = DateTime.Now;
            recorddata.szStartDate = systemnow.ToString("yyyyMMdd");
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                // Equal start and end dates pass this check; only an end date strictly before the
                // start date is rejected.
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return tmoLst;
                }
                else
                {
                    recorddata.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                    recorddata.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
                }

            }
            else
            {
                // In the single-day case the end date is the same as the start date, so both
                // fields hold today's date.
                recorddata.szEndDate = recorddata.szStartDate;
            }

            // Rows are walked in the grid's display order, so any sorting or filtering in the view
            // decides which rows are included and in what order they appear in the result.
            for (int rowIdx = 0; rowIdx < gridViewGBasketItem.RowCount; rowIdx++)
            {
                // Any exception on a row aborts the whole basket: otMsg names the row and null is
                // returned, as for an inverted price range.
                try
                {
                    // A display row index differs from the binding-source index once the view is
                    // sorted or filtered, so the row is first mapped back to its data-source
                    // position.
                    int dataIndex = gridViewGBasketItem.GetDataSourceRowIndex(rowIdx);
                    BelsaRioParmData prmData = gBasketItemDataBindingSource[dataIndex] as BelsaRioParmData;

                    // Rows that are not BelsaRioParmData fail the "as" cast and are skipped
                    // silently rather than reported.
                    if (prmData != null)
                    {
                        BelsaRioRecordData gttd = prmData.CreatBelsaRioRecordData();
                        //添加默认参数
                        gttd.cCreditType = 'a'; //信用交易类型
                        gttd.cVIPType = 'S';    //会员类型默认设置为核心交易员'S'
                        gttd.cTriggerType = 'a';    //刚提交信用委托篮子时的默认触发类型
                        gttd.iSteps = prmData.iSteps;   //交易档数
                        // The step between levels becomes a price: for example, IInterval 3 with
                        // PriceTick 0.01 gives 0.03.
                        gttd.dInterval = prmData.IInterval * prmData.PriceTick; //交易档差
                        // Every record in the basket shares the date range worked out above,
                        // whatever dates the parameter row held.
                        gttd.szStartDate = recorddata.szStartDate;
                        gttd.szEndDate = recorddata.szEndDate;
                        gttd.BelsaRioType = BelsaRioType.ConsignSell;
                        // The cancel flag is taken from the display text, not from cCancelType.
                        // Any text containing "不" maps to 'b', which matches what
                        // SetBelsaRioParm("15") writes for index 0.
                        if (prmData.SCancelTypeUser.Contains("不"))
                        {
                            gttd.cCancelType = 'b';
                        }
                        else
                        {
                            gttd.cCancelType = 'a';
                        }
                        // Equal maximum and minimum prices are accepted. Only an inverted pair
                        // stops the conversion, and the message names the security.
                        if (gttd.dPriceMax < gttd.dPriceMin)
                        {
                            otMsg = gttd.szSecurityID + "价格上限应大于价格下限";
                            return null;
                        }
                        else
                            tmoLst.Add(gttd);
                    }
                }
                catch (Exception ex)
                {
                    otMsg = $"第{rowIdx + 1}行数据转换失败：{ex.Message}";
                    return null;
                }
            }
            return tmoLst;
        }
        /// <summary>
        /// Counts the decimal places of a tick size from its default string form. For example, 0.01
        /// prints as "0.01" and gives 2, while 1 prints as "1" and gives 0. Callers pass the result
        /// to Math.Round so that prices keep the tick's precision.
        /// </summary>
        public int GetPriceTick(double PriceTick)
        {
            string[] pricetk = PriceTick.ToString().Split('.');
            if (pricetk.Length == 2)
            {
                return pricetk[1].Length;
            }
            else
                return 0;
        }
        /// <summary>
        /// 输出交易委托信息
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private BelsaRioParmData InvolteOrderMsg(out string otMsg)
        {
            // Validates the page-0 editors in a fixed order and stops at the first failure. The
            // object is returned even on failure, partly filled, so a non-empty otMsg is the only
            // sign that it is invalid.
            BelsaRioParmData recorddata = new BelsaRioParmData();
            otMsg = "";
            try
            {
                // Index 0 stores a base price of 0, which the grid handlers treat as the
                // latest-price mode; otherwise the entered value is used.
                if (rgBasePriceType.SelectedIndex == 0)
                {
                    recorddata.dBasePrice = 0;
                }
                else
                {
                    recorddata.dBasePrice = (double)speBasePrice.Value;
                    // Zero passes this check; only a negative start price is rejected.
                    if (recorddata.dBasePrice < 0)
                    {
                        otMsg = "请输入正确的启动价格";
                        return recorddata;
                    }
                }

                // The 0.01 argument with false is the same pair that tags "10" and "11" pass, so
                // the whole-form values read here match those per-item updates.
                double priceMin = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
                double priceMax = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
                string wrp = belsaRioPriceParmControl1.GetWarnTip();
                // The price type follows the label the price control shows: 'a' when it reads
                // "幅度", 'b' for any other label.
                recorddata.cPriceType = wrp.Equals("幅度") ? 'a' : 'b';
                // The ordering check runs before the sign checks. For example, -3 and 2 passes all
                // three checks, while 1 and 3 passes this one and then fails on the lower value
                // not being negative.
                if (priceMin >= priceMax)
                {
                    otMsg = "跌买的" + wrp + "应小于涨卖的" + wrp;
                    return recorddata;
                }
                // The ranges are stored before the sign checks, so a result rejected on sign still
                // carries them.
                recorddata.dUpperRange = priceMax;
                recorddata.dLowerRange = priceMin;
                if (priceMin >= 0)
                {
                    otMsg = "跌买的" + wrp + "应为负数(<0)";
                    return recorddata;
                }
                if (priceMax <= 0)
                {
                    otMsg = "涨卖的" + wrp + "应为正数(>0)";
                    return recorddata;
                }



                DateTime systemnow = DateTime.Now;
                recorddata.szStartDate = systemnow.ToString("yyyyMMdd");
                // The date logic matches InvolteRecordOrderPaidanSrsMsg but reads the first page's
                // radio group and pickers.
                if (rgAreaDateTimeType.SelectedIndex == 1)
                {
                    if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                    {
                        otMsg = "跨日的结束日期应大于开始日期";
                        return recorddata;
                    }
                    else
                    {
                        recorddata.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                        recorddata.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
                    }

                }
                else
                {
                    recorddata.szEndDate = recorddata.szStartDate;
                }

                // Both range prices must be strictly positive, and then the minimum must be
                // strictly below the maximum.
                double max = belsaRioPriceParmControl1.GetMaxPrice();
                if (max <= 0)
                {
                    otMsg = "请输入区间最大价格";
                    return recorddata;
                }
                else
                {
                    recorddata.dPriceMax = max;
                }


                double min = belsaRioPriceParmControl1.GetMinPrice();
                recorddata.dPriceMin = min;
                if (min <= 0)
                {
                    otMsg = "请输入区间最小价格";
                    return recorddata;
                }
                if (recorddata.dPriceMin >= recorddata.dPriceMax)
                {
                    otMsg = "区间最小价格应小于区间最大价格";
                    return recorddata;
                }



                // The casts from decimal to int truncate, so an entry of 0.5 becomes 0 and is
                // rejected as missing.
                int vol = (int)spe_OrderVolume.Value;
                if (vol <= 0)
                {
                    otMsg = "请输入单笔委托数量";
                    return recorddata;
                }
                else
                {
                    recorddata.iVolume = vol;
                }


                int volbuy = (int)spe_MaxVolume.Value;
                if (volbuy <= 0)
                {
                    otMsg = "请输入累计最大净买量";
                    return recorddata;
                }
                else
                {
                    recorddata.iMaxNetBuyVolume = volbuy;
                }



                int volsell = (int)spe_MinVolume.Value;
                if (volsell <= 0)
                {
                    otMsg = "请输入累计最大净买量";
                    return recorddata;
                }
                else
                {
                    recorddata.iMaxNetSellVolume = volsell;
                }




                // Index 0 means an unlimited number of rounds, stored as 0. The value is therefore
                // checked only when a limit is chosen.
                if (rgMaxRoundType.SelectedIndex == 0)
                {
                    recorddata.iMaxRound = 0;  //将轮次次数规定为无限制
                }
                else
                {
                    int maxround = (int)spe_MaxRound.Value;
                    if (maxround <= 0)
                    {
                        otMsg = "请输入最大轮次次数";
                        return recorddata;
                    }
                    else
                    {
                        recorddata.iMaxRound = maxround;
                    }
                }
                // Only index 0 maps to 'a'; every other choice in cbTradeType maps to 'b'.
                recorddata.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
            }
            catch (Exception)
            {

                // The exception is rethrown unchanged, so failures in the editors or the price
                // control reach the caller instead of being turned into otMsg.
                throw;
            }
            return recorddata;
        }

        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void RgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The base-price editor is shown only when a fixed start price is chosen. The grid
            // then swaps between two base-price columns at the same position, so only one is
            // visible at a time.
            lciBasePrice.Visibility = rgBasePriceType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (rgBasePriceType.SelectedIndex == 0)
            {
                //最新价、最新指数委托
                colDBasePrice.Visible = false;
                colBasePrice.Visible = true;
                colBasePrice.VisibleIndex = 1;
                // Tag "0" zeroes the base price of every item in the basket.
                SetBelsaRioParm("0");
            }
            else
            {
                colDBasePrice.VisibleIndex = 1;
                colDBasePrice.Visible = true;
                colBasePrice.Visible = false;
                // Tag "2" writes the editor's price to each item, rounded to that item's own tick
                // precision.
                SetBelsaRioParm("2");
            }
        }

        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the second page's counterpart. SetBelsaRioParm chooses which base-price
            // editor to read from the active tab, not from the radio group that fired.
            lciBasePrice2.Visibility = rgBasePriceType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (rgBasePriceType2.SelectedIndex == 0)
            {
                //最新价、最新指数委托
                colDBasePrice.Visible = false;
                colBasePrice.Visible = true;
                colBasePrice.VisibleIndex = 1;
                SetBelsaRioParm("0");
            }
            else
            {
                colDBasePrice.VisibleIndex = 1;
                colDBasePrice.Visible = true;
                colBasePrice.Visible = false;
                SetBelsaRioParm("2");
            }
        }

        private void RgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either round column sits at grid position 12. Tag "8" sets every item to unlimited
            // (0), and tag "9" copies spe_MaxRound.
            lciMaxRound.Visibility = rgMaxRoundType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (rgMaxRoundType.SelectedIndex == 0)
            {
                //不限制轮次次数
                colMaxRound1.Visible = true;
                colMaxRound2.Visible = false;
                colMaxRound1.VisibleIndex = 12;
                SetBelsaRioParm("8");
            }
            else
            {
                colMaxRound1.Visible = false;
                colMaxRound2.Visible = true;
                colMaxRound2.VisibleIndex = 12;
                SetBelsaRioParm("9");
            }
        }

        private void RgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date pickers are shown only for the multi-day choice (index 1).
            lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciStartDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// Loads the first page's editors from the form's data object, which is the reverse of
        /// InvolteOrderMsg. Each visibility is set directly here rather than left to the change
        /// handlers.
        /// </summary>
        public void InitBaseData()
        {
            // A stored base price of 0 selects the latest-price option, and the price editor keeps
            // its current value.
            rgBasePriceType.SelectedIndex = data.dBasePrice == 0 ? 0 : 1;
            lciBasePrice.Visibility = data.dBasePrice == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (data.dBasePrice != 0)
            {
                speBasePrice.Value = (decimal)data.dBasePrice;
            }

            spe_OrderVolume.Value = data.iVolume;



            bool isDType = false;
            // If both dates are missing, the record counts as new: both dates are set to the
            // trading date and the confirm button is relabelled.
            if (string.IsNullOrEmpty(data.szStartDate) && string.IsNullOrEmpty(data.szEndDate))
            {
                data.szStartDate = Global.TradingDate;
                data.szEndDate = Global.TradingDate;
                btnUpt.Text = "确定";
            }
            // A range is shown as single-day only when it starts and ends on the current trading
            // date. Any other range, including one single past day, selects the multi-day option.
            if (Global.TradingDate == data.szStartDate && data.szStartDate == data.szEndDate)
            {
                isDType = true;
            }
            rgAreaDateTimeType.SelectedIndex = isDType ? 0 : 1;
            lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DateTime st = DateTime.Now;
            DateTime et = DateTime.Now;
            try
            {
                // The yyyyMMdd format matches the strings that InvolteOrderMsg writes, so saved
                // dates load back into the pickers.
                DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture,
                                   DateTimeStyles.None, out st);
                DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture,
                                                   DateTimeStyles.None, out et);
            }
            catch
            {

            }

            dtOrderStartDate.Value = st;
            dtOrderEndDate.Value = et;

            spe_MaxVolume.Value = data.iMaxNetBuyVolume;
            spe_MinVolume.Value = data.iMaxNetSellVolume;
            // A round limit of 0 selects the unlimited option and hides the round editor. The
            // editor is filled only for a positive limit.
            rgMaxRoundType.SelectedIndex = data.iMaxRound == 0 ? 0 : 1;
            lciMaxRound.Visibility = data.iMaxRound == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (data.iMaxRound > 0)
            {
                spe_MaxRound.Value = data.iMaxRound;
            }
            // The price control is loaded last, with the data and the form's priceTick.
            belsaRioPriceParmControl1.SetBelsaRioParm(data, priceTick,0);
        }

        /// <summary>
        /// BeginInvoke queues the work on the form's UI thread, so a worker thread can call this.
        /// The message is shown first and the form closes after the box is dismissed.
        /// </summary>
        private void ShowMsg(string msg)
        {
            BeginInvoke(new EventHandler((s, e) =>
            {
                MessageBox.Show(msg);
                Close();
            }));
        }
        /// <summary>
        /// 实时获取行情
        /// </summary>
        private void updateMarket()
        {
            // The loop exits only when isDisposedThread is set. The flag is checked once per pass,
            // so stopping can take up to the one-second sleep.
            while (true)
            {
                if (isDisposedThread)
                {
                    break;
                }
                // securityLocker guards the shared monitor data and the isStopAutoUpdtMarket flag
                // that this thread reads.
                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        var data = MoiterInstrmentData;

                    }
                }

                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// 更新界面数据页面
        /// </summary>
        public void UpdateMarket(AppMarketData pMarket)
        {
        }

        #endregion
        /// <summary>
        /// Tag "1" reads spe_OrderVolume or spe_OrderVolume2 depending on the active tab, not on
        /// which editor raised the event.
        /// </summary>
        private void spe_OrderVolume_EditValueChanged(object sender, EventArgs e)
        {
            SetBelsaRioParm("1");
        }

        private void spe_OrderVolume2_EditValueChanged(object sender, EventArgs e)
        {
            SetBelsaRioParm("1");
        }

        /// <summary>
        /// Pushes the current editor values onto every item when the page is set up. Both pages
        /// apply tags 3 to 8 and 12. The second page also applies steps (13), interval (14) and
        /// cancel type (15). Tag "8" always resets the round limit to unlimited, whatever
        /// rgMaxRoundType shows.
        /// </summary>
        private void InitLocalParmData()
        {
            if (tabPane1.SelectedPageIndex == 0)
            {
                SetBelsaRioParm("3");
                SetBelsaRioParm("4");
                SetBelsaRioParm("5");
                SetBelsaRioParm("6");
                SetBelsaRioParm("7");
                SetBelsaRioParm("8");
                SetBelsaRioParm("12");
                InintrepositoryItemSpinEditFormat();
            }
            else
            {
                SetBelsaRioParm("3");
                SetBelsaRioParm("4");
                SetBelsaRioParm("5");
                SetBelsaRioParm("6");
                SetBelsaRioParm("7");
                SetBelsaRioParm("8");
                SetBelsaRioParm("12");
                SetBelsaRioParm("13");
                SetBelsaRioParm("14");
                SetBelsaRioParm("15");
                InintrepositoryItemSpinEditFormat();
            }


        }


        /// <summary>
        /// The editors are reformatted before the ranges are recomputed, so the grid's up and down
        /// cells match the unit chosen in the price control.
        /// </summary>
        private void UpAndDownRangeEditValveChanged()
        {
            InintrepositoryItemSpinEditFormat();
            SetBelsaRioParm("12");
        }

        /// <summary>
        /// Index 0 of the price control's panel means percent. The up editor then allows 0.01 to
        /// 100 and the down editor -100 to -0.01, both in steps of 0.01. Otherwise both editors
        /// take whole ticks, with positive or negative bounds of 100000000. The column captions
        /// follow the same choice.
        /// </summary>
        private void InintrepositoryItemSpinEditFormat()
        {
            if (belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0)
            {
                repositoryItemSpinEdit1.EditFormat.FormatString = "n2";
                repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                repositoryItemSpinEdit1.Increment = 0.01M;
                // EditMask is set to "n2" and then cleared a few lines below with MaskType None,
                // so in percent mode no input mask is left on the editor.
                repositoryItemSpinEdit1.Mask.EditMask = "n2";
                repositoryItemSpinEdit1.MaxValue = 100;
                repositoryItemSpinEdit1.MinValue = 0.01M;
                repositoryItemSpinEdit1.IsFloatValue = true;
                repositoryItemSpinEdit1.Mask.EditMask = "";
                repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

                repositoryItemSpinEdit2.EditFormat.FormatString = "n2";
                repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                repositoryItemSpinEdit2.Increment = -0.01M;
                repositoryItemSpinEdit2.Mask.EditMask = "n2";
                repositoryItemSpinEdit2.MaxValue = -0.01M;
                repositoryItemSpinEdit2.MinValue = -100;
                repositoryItemSpinEdit2.IsFloatValue = true;
                repositoryItemSpinEdit2.Mask.EditMask = "";
                repositoryItemSpinEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                colUpRange.Caption = "涨卖(%)";
                colDownRange.Caption = "跌买(%)";
            }
            else
            {
                repositoryItemSpinEdit2.IsFloatValue = false;
                // In tick mode the down editor's regex requires a leading minus followed by
                // digits, and the up editor takes digits only.
                repositoryItemSpinEdit2.Mask.EditMask = "-\\d*";
                repositoryItemSpinEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemSpinEdit2.MaxValue = -1;
                repositoryItemSpinEdit2.MinValue = -100000000;
                repositoryItemSpinEdit2.Increment = -1;
                repositoryItemSpinEdit2.EditFormat.FormatString = "";
                repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.None;

                repositoryItemSpinEdit1.IsFloatValue = false;
                repositoryItemSpinEdit1.Mask.EditMask = "\\d*";
                repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemSpinEdit1.MaxValue = 100000000;
                repositoryItemSpinEdit1.MinValue = 1;
                repositoryItemSpinEdit1.Increment = 1;
                repositoryItemSpinEdit1.EditFormat.FormatString = "";
                repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.None;
                colUpRange.Caption = "涨卖(Tick)";
                colDownRange.Caption = "跌买(Tick)";
            }

        }

        private void BelsaRioPriceParmControl1_pEditValueChangedHandleEvent()
        {
            UpAndDownRangeEditValveChanged();
        }




        /// <summary>
        /// The single place where a form setting reaches the basket items. Each tag chooses which
        /// field to overwrite on every item of the selected basket. The call does nothing when no
        /// basket is selected or the basket has no list. After any tag, including an unknown one,
        /// the binding source is pointed at the list again and refreshed, so the grid shows the new
        /// values.
        /// </summary>
        private void SetBelsaRioParm(string tag)
        {
            if (!string.IsNullOrEmpty(SelBasket))
            {
                if (!mGBasketSrc.ContainsKey(SelBasket))
                {
                    return;
                }
                List<BelsaRioParmData> gtPrmDataLst = mGBasketSrc[SelBasket];
                if (gtPrmDataLst == null)
                {
                    return;
                }
                // isPyType is true on page 0. Most tags use it to choose between the plain editors
                // and their "2" counterparts.
                bool isPyType = tabPane1.SelectedPageIndex == 0;
                switch (tag)
                {
                    case "1":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            if (isPyType)
                            {
                                gtPrmDataLst[i].iVolume = (int)spe_OrderVolume.Value;
                            }
                            else
                            {
                                gtPrmDataLst[i].iVolume = (int)spe_OrderVolume2.Value;
                            }
                        }
                        break;
                    case "2":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            if (isPyType)
                            {
                                // The rounding uses each item's own tick. For example, 12.345 with
                                // tick 0.01 is stored as 12.35 under the default midpoint
                                // rounding, which rounds to even.
                                gtPrmDataLst[i].dBasePrice = Math.Round((double)speBasePrice.Value, GetPriceTick(gtPrmDataLst[i].PriceTick));

                            }
                            else
                            {
                                gtPrmDataLst[i].dBasePrice = Math.Round((double)speBasePrice2.Value, GetPriceTick(gtPrmDataLst[i].PriceTick));
                            }
                        }
                        break;
                    case "0":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            gtPrmDataLst[i].dBasePrice = 0;
                        }
                        break;
                    case "3":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            // Both branches make the same call, because GetMaxPriceByPencent
                            // itself picks the editors from the active tab.
                            if (isPyType)
                            {
                                gtPrmDataLst[i].dPriceMax = GetMaxPriceByPencent(gtPrmDataLst[i].PrmKey);
                            }
                            else
                            {
                                gtPrmDataLst[i].dPriceMax = GetMaxPriceByPencent(gtPrmDataLst[i].PrmKey);
                            }
                        }
                        break;
                    case "4":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            if (isPyType)
                            {
                                gtPrmDataLst[i].dPriceMin = GetMinPriceByPencent(gtPrmDataLst[i].PrmKey);

                            }
                            else
                            {
                                gtPrmDataLst[i].dPriceMin = GetMinPriceByPencent(gtPrmDataLst[i].PrmKey);
                            }
                        }
                        break;
                    case "5":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            // The trigger choice is stored as the shown item text; cTriggerType
                            // itself is set only by InvolteOrderMsg.
                            gtPrmDataLst[i].cTriggerTypeStrUser = cbTradeType.SelectedItem.ToString();
                        }
                        break;
                    case "6":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            if (isPyType)
                            {
                                gtPrmDataLst[i].iMaxNetBuyVolume = (int)spe_MaxVolume.Value;
                            }
                            else
                            {
                                gtPrmDataLst[i].iMaxNetBuyVolume = (int)spe_MaxVolume2.Value;
                            }
                        }
                        break;
                    case "7":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            if (isPyType)
                            {
                                gtPrmDataLst[i].iMaxNetSellVolume = (int)spe_MinVolume.Value;
                            }
                            else
                            {
                                gtPrmDataLst[i].iMaxNetSellVolume = (int)spe_MinVolume2.Value;
                            }
                        }
                        break;
                    case "8":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            gtPrmDataLst[i].iMaxRound = 0;
                        }
                        break;
                    case "9":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            gtPrmDataLst[i].iMaxRound = (int)spe_MaxRound.Value;
                        }
                        break;
                    case "10":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            // Tags "10" and "11" write the same whole-form range to every item.
                            // Tag "12" instead converts the range for each item's own tick.
                            double priceMax = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
                            gtPrmDataLst[i].dUpperRange = priceMax;
                        }
                        break;
                    case "11":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            double priceMin = belsaRioPriceParmControl1.GetdDownBuyPrice(false,0.01);
                            gtPrmDataLst[i].dLowerRange = priceMin;
                        }
                        break;
                    case "12":
                        // Tag "12" also records the unit: 'a' for percent (panel index 0) and 'b'
                        // for ticks. It must run again whenever the panel switches, or cPriceType
                        // and the ranges drift apart.
                        char flg = belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0 ? 'a' : 'b';
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            gtPrmDataLst[i].cPriceType = flg;
                            double priceMax = belsaRioPriceParmControl1.GetdUpSellPrice(true, gtPrmDataLst[i].PriceTick);
                            gtPrmDataLst[i].dUpperRange = priceMax;
                            double priceMin = belsaRioPriceParmControl1.GetdDownBuyPrice(true, gtPrmDataLst[i].PriceTick);
                            gtPrmDataLst[i].dLowerRange = priceMin;
                        }
                        break;
                    case "13":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            gtPrmDataLst[i].iSteps = (int)speDeep.Value;
                        }
                        break;
                    case "14":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            gtPrmDataLst[i].IInterval = (int)speInteralTime.Value;
                        }
                        break;
                    case "15":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            // Index 0 always pairs 'b' with "不撤销", the text that
                            // InvolteRecordOrderPaidanSrsMsg maps back to 'b'.
                            char flgx = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
                            string flgu = rgcCancelType.SelectedIndex == 0 ? "不撤销" : "撤销";
                            gtPrmDataLst[i].cCancelType = flgx;
                            gtPrmDataLst[i].SCancelTypeUser = flgu;
                        }
                        break;
                    case "16":
                        for (int i = 0; i < gtPrmDataLst.Count; i++)
                        {
                            // Page 0 marks the items SaleCredit and the other page ConsignSell.
                            // InvolteRecordOrderPaidanSrsMsg sets ConsignSell on its records
                            // regardless.
                            if (isPyType)
                            {
                                gtPrmDataLst[i].BelsaRioType = BelsaRioType.SaleCredit;
                            }
                            else
                            {
                                gtPrmDataLst[i].BelsaRioType = BelsaRioType.ConsignSell;
                            }
                        }
                        break;
                    default:
                        break;
                }
                this.gBasketItemDataBindingSource.DataSource = gtPrmDataLst;
                // Passing false to ResetBindings signals changed values, not a changed schema, so
                // the grid keeps its columns.
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Returns the upper price bound for one security, or -1 if PrmKey is not found in
        /// mLkSecuritySrc. Option 0 uses the exchange upper limit when the security has one, and
        /// otherwise 110% of the previous close, left unrounded. The other option adds the entered
        /// percentage to the previous close and rounds to the tick's decimals. For example, a close
        /// of 10 with 5 gives 10.50.
        /// </summary>
        public double GetMaxPriceByPencent(string PrmKey)
        {
            bool isPyType = tabPane1.SelectedPageIndex == 0;
            AppCreditSecurityData security = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double priceMax = -1;
            if (security == null)
            {
                return -1;
            }
            if (isPyType)
            {
                if (cbPriceMaxType.SelectedIndex == 0)
                {
                    if (security.IsLimitPrice())
                    {
                        priceMax = security.UpperLimitPrice;
                    }
                    else
                    {
                        priceMax = security.PreClosePrice * 1.1;
                    }
                }
                else
                {
                    priceMax = security.PreClosePrice * (1 + (double)spPriceMax.Value / 100.0);
                    priceMax = Math.Round(priceMax, GetPriceTick(security.PriceTick));
                }
            }
            else
            {
                if (rgPriceMaxPaidan.SelectedIndex == 0)
                {
                    if (security.IsLimitPrice())
                    {
                        priceMax = security.UpperLimitPrice;
                    }
                    else
                    {
                        priceMax = security.PreClosePrice * 1.1;
                    }
                }
                else
                {
                    priceMax = security.PreClosePrice * (1 + (double)spePriceMaxPaidan.Value / 100.0);
                    priceMax = Math.Round(priceMax, GetPriceTick(security.PriceTick));
                }
            }
            return priceMax;
        }

        /// <summary>
        /// Mirrors GetMaxPriceByPencent for the lower bound, using the lower limit or 90% of the
        /// previous close. The entered percentage is added as well, so a lower bound below the
        /// close needs a negative entry. For example, a close of 10 with -5 gives 9.5.
        /// </summary>
        public double GetMinPriceByPencent(string PrmKey)
        {
            bool isPyType = tabPane1.SelectedPageIndex == 0;

            AppCreditSecurityData security = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double pricemin = -1;
            if (security == null)
            {
                return -1;
            }
            if (isPyType)
            {
                if (cbPriceMinType.SelectedIndex == 0)
                {
                    if (security.IsLimitPrice())
                    {
                        pricemin = security.LowerLimitPrice;
                    }
                    else
                    {
                        pricemin = security.PreClosePrice * 0.9;
                    }
                }
                else
                {
                    pricemin = security.PreClosePrice * (1 + (double)spPriceMin.Value / 100.0);
                    pricemin = Math.Round(pricemin, GetPriceTick(security.PriceTick));
                }
            }
            else
            {
                if (rgPriceMinPaidan.SelectedIndex == 0)
                {
                    if (security.IsLimitPrice())
                    {
                        pricemin = security.LowerLimitPrice;
                    }
                    else
                    {
                        pricemin = security.PreClosePrice * 0.9;
                    }
                }
                else
                {
                    pricemin = security.PreClosePrice * (1 + (double)spePriceMinPaidan.Value / 100.0);
                    pricemin = Math.Round(pricemin, GetPriceTick(security.PriceTick));
                }
            }
            return pricemin;
        }
        private void cbPriceMaxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The percentage editor is shown only for the custom option. Tag "3" then recomputes
            // every item's upper bound.
            lciPriceMax2.Visibility = cbPriceMaxType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            SetBelsaRioParm("3");
        }

        private void cbPriceMaxType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The second page's handler reads rgPriceMaxPaidan, and GetMaxPriceByPencent reads the
            // same group when that tab is active.
            lciPriceMaxPaidan.Visibility = rgPriceMaxPaidan.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            SetBelsaRioParm("3");
        }

        private void cbPriceMinType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The percentage editor is shown only for the custom option. Tag "4" then recomputes
            // every item's lower bound.
            lciPriceMin2.Visibility = cbPriceMinType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            SetBelsaRioParm("4");
        }

        private void cbPriceMinType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciPriceMinPaidan.Visibility = rgPriceMinPaidan.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            SetBelsaRioParm("4");
        }

        private void cbTradeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag "5" copies the selected trade-type text onto every item.
            SetBelsaRioParm("5");
        }

        private void spe_MaxVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Tag "6" sets the cumulative net-buy limit, reading spe_MaxVolume or spe_MaxVolume2
            // according to the active tab.
            SetBelsaRioParm("6");
        }

        private void spe_MaxVolume2_EditValueChanged(object sender, EventArgs e)
        {
            SetBelsaRioParm("6");
        }

        private void spe_MinVolume_EditValueChanged(object sender, EventArgs e)
        {
            // Tag "7" sets the net-sell limit from spe_MinVolume on page 0 or spe_MinVolume2
            // otherwise.
            SetBelsaRioParm("7");
        }
    }
}
