/*
 * Runs the basket-settings dialog for a grid-style order setup. It loads named baskets of
 * per-security parameter rows into mGBasketSrc, lets the user pick a basket or import one from a
 * file, and copies values from the form's inputs onto every row of the selected basket. When the
 * user confirms, it turns the visible grid rows into record objects, stores them in recordDataSrc
 * and sets DialogResult to OK. Picking a basket goes through Cmb_allBasket_TextChanged, which
 * binds the row list to the grid and, unless a file import has just set _nocalc_justLoadFromFile,
 * recomputes the rows through InitLocalParmData and SetBelsaRioParm. SetBelsaRioParm and the price
 * helpers read the first tab page's inputs when tabPane1 shows page 0, and the "2"/"Paidan" inputs
 * otherwise. File import runs on a worker thread and returns to the UI thread through Invoke or
 * BeginInvoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.BelsaRio
{
    public partial class BelsaRioBasketSetingForm : XtraForm
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this form; in this code only
        /// the updateMarket loop takes it.
        /// </summary>
        private static readonly object securityLocker = new object();
        /// <summary>
        /// Clears the basket dictionary first, so if the presenter call throws, the dictionary
        /// stays empty and the exception is only traced. Each returned basket maps its name to a
        /// new list of BelsaRioParmData built from its items; a repeated name overwrites the
        /// earlier entry.
        /// </summary>
        public void UpdateGBasketData()
        {
            mGBasketSrc.Clear();
            try
            {
                var ary = presenter.LoadGBasketData();
                if (ary != null)
                {
                    for (int i = 0; i < ary.Count; i++)
                    {
                        var obj = ary[i];
                        var _list = new List<BelsaRioParmData>();
                        for (int j = 0; j < obj.BasketItems.Count; j++)
                        {
                            var item = new BelsaRioParmData(obj.BasketItems[j]);

                            _list.Add(item);
                        }

                        mGBasketSrc[obj.BasketName] = _list;
                    }
                }
            }
            catch (System.Exception ex)
            {
                TraceHelper.Default.Error(ex.ToString());
            }

            // The combo refresh is posted with BeginInvoke so this method can run off the UI
            // thread, for example from the cross-DLL reply handler. The items are the dictionary
            // keys as they stand when the posted delegate runs.
            BeginInvoke(new EventHandler((a, b) =>
            {
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                cmb_allBasket.Properties.EndUpdate();
            }));

            // Caches each known security's price tick by PrmKey. Cmb_allBasket_TextChanged reads
            // this cache before it falls back to searching mLkSecuritySrc.
            mLkSecuritySrc.ForEach(x =>
            {
                SecurityPriceTick[x.PrmKey] = (double)x.PriceTick;
            });
        }
        /// <summary>
        /// Text also changes when code sets it, so this runs after both user and programmatic
        /// selection. Nothing happens unless the text exactly matches a basket key. A row whose
        /// PrmKey is in neither the cache nor mLkSecuritySrc keeps its current PriceTick.
        /// </summary>
        private void Cmb_allBasket_TextChanged(object sender, EventArgs e)
        {
            string key = cmb_allBasket.Text.ToString();//这里用cmb.Text="1234567"的时候会进入该事件
            if (mGBasketSrc.ContainsKey(key))
            {
                SelBasket = key;
                var _list = mGBasketSrc[key];
                _list.ForEach(x =>
                {
                    if (SecurityPriceTick.ContainsKey(x.PrmKey))
                    {
                        x.PriceTick = SecurityPriceTick[x.PrmKey];
                    }
                    else
                    {
                        var s = mLkSecuritySrc.Where(y => y.PrmKey == x.PrmKey).FirstOrDefault();
                        if (s != null)
                        {
                            x.PriceTick = (double)s.PriceTick;
                        }
                    }
                });

                // The same list instance may already be bound, and List<T> raises no change
                // notifications, so ResetBindings is needed to make the grid re-read the rows.
                gBasketItemDataBindingSource.DataSource = _list;

                gBasketItemDataBindingSource.ResetBindings(false);

                // One-shot flag set by UserMarketLoad: rows just read from a file are shown
                // unchanged, then the flag is cleared so the next selection recomputes. If the
                // combo text matches no key, the flag stays set until a matching selection
                // happens.
                if (!_nocalc_justLoadFromFile)
                {
                    InitLocalParmData();
                }
                else
                {
                    _nocalc_justLoadFromFile = false;
                }
            }
        }

        /// <summary>
        /// Parsing runs on a thread-pool thread so the form stays responsive; UserMarketLoad then
        /// reads the dialog's file name from that worker thread.
        /// </summary>
        private void BtnLoad_MouseClick(object sender, MouseEventArgs e)
        {
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                Task.Run(() => UserMarketLoad());
            }
        }
        private void UserMarketLoad()
        {
            string filename = BasketFileReader.FileName;


            // The basket name is the file name without its last extension, for example
            // "abc.v2.csv" becomes "abc.v2".
            var ixpos = BasketFileReader.SafeFileName.LastIndexOf('.');
            string basketName = BasketFileReader.SafeFileName.Substring(0, ixpos);

            string erroMsg = "";

            List<ErrorLoadFileLog> errorLogs;
            // A non-empty erroMsg means the whole load failed. errorLogs lists the rows that were
            // rejected while the rest loaded.
            var recordData = UserGMarketManage.DefaultGMarket.LoadBelsaRioBasketData_v3(filename, basketName, mLkSecuritySrc, out erroMsg, out errorLogs);

            if (string.IsNullOrEmpty(erroMsg))
            {
                // With rejected rows, the log form is shown modally on the UI thread; Invoke
                // blocks this worker until the user answers, and only Yes continues with the rows
                // that did load.
                if (errorLogs.Count > 0)//除卡出错误
                {
                    DialogResult ret = DialogResult.Yes;
                    Invoke(new Action(() =>
                    {
                        ret = new ErrorLoadFileLogForm(errorLogs, recordData?.Count ?? 0, errorLogs.Count).ShowDialog();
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
                        MessageBox.Show($"{Path.GetFileName(filename)}已全部装载{recordData.Count}条");
                    }));
                }

                if (recordData != null)
                {
                    // An import whose name matches an existing basket replaces that basket's rows.
                    mGBasketSrc[basketName] = recordData;

                    SelBasket = basketName;

                    #region  加标的触发 不用计算 直接从本地文件加载
                    // The flag must be set before the post below, because the TextChanged raised
                    // by setting SelectedItem reads it to skip recomputation.
                    _nocalc_justLoadFromFile = true;
                    BeginInvoke(new EventHandler((a, b) =>
                    {
                        cmb_allBasket.Properties.BeginUpdate();
                        cmb_allBasket.Properties.Items.Clear();
                        cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                        cmb_allBasket.Properties.EndUpdate();

                        // If the combo already shows this name, setting SelectedItem leaves Text
                        // unchanged and TextChanged does not fire. The direct call then binds the
                        // new rows and clears the flag, for example when "abc" is re-imported
                        // while "abc" is selected.
                        bool sameText = cmb_allBasket.Text == SelBasket;
                        cmb_allBasket.SelectedItem = SelBasket;
                        if (sameText)
                        {
                            Cmb_allBasket_TextChanged(cmb_allBasket, EventArgs.Empty);
                        }
                    }));

                    #endregion
                }
            }
            else
            {
                // Only reached when erroMsg is non-empty; the message box is shown on the UI
                // thread.
                Invoke(new EventHandler((a, b) =>
                {
                    if (!string.IsNullOrEmpty(erroMsg))
                    {
                        MessageBox.Show(erroMsg, "读取错误");
                    }
                }));
            }
        }

        /// <summary>
        /// After the user confirms, this sends a RequestImportGBasket message tagged with a Guid
        /// and waits for the reply through a handler on CrossDllMessageHandler. The handler removes
        /// itself on the first NtfyImportGBasket message, whatever Guid that message carries, but
        /// reloads the baskets only when the Guid matches. Messages of other types leave it
        /// subscribed.
        /// </summary>
        private void btn_ManageSport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            Guid guid = new Guid();
            // Declared as null before it is assigned so the delegate can refer to itself and
            // unsubscribe.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage(delegate (CrossDllMessage rstMsg)
            {
                if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                        UpdateGBasketData();
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            // Subscribing before SendMessage means a reply delivered synchronously during the send
            // is still caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            var msg = new NtfyImportGBasketMsg(CrossDllMessageType.RequestImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        /// <summary>
        /// Copies one instrument's market values into the first page's inputs. The base price
        /// becomes the previous close, and the price control gets the limit prices and tick for
        /// both directions. Order volume and its minimum become the larger of the buy unit and the
        /// minimum buy volume, and the step becomes the buy unit: with unit 100 and minimum 200,
        /// the value and MinValue are 200 and the step is 100. A null marketData skips the copy.
        /// </summary>
        private void UpdateContentBySescurity(AppInstrumentData marketData)
        {
            if (marketData != null)
            {
                speBasePrice.Value = (decimal)marketData.PreClosePrice;
                belsaRioPriceParmControl1.UpdateMaxAndMinPrice(marketData.UpperLimitPrice, marketData.LowerLimitPrice, marketData.PreClosePrice);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, true);
                belsaRioPriceParmControl1.UpdatePriceTick((double)marketData.PriceTick, false);
                spe_OrderVolume.Value = (decimal)Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
                spe_OrderVolume.Properties.Increment = (decimal)marketData.OrderBuyUnit;
                spe_OrderVolume.Properties.MinValue = (decimal)Math.Max(marketData.OrderBuyUnit, marketData.MinLimitOrderBuyVolume);
            }
            RgAreaType_SelectedIndexChanged(null, null);
        }
        private void RgAreaType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Confirm button for the second page. A non-empty message from building the records shows
        /// it and keeps the dialog open. A cross-day range on this page asks for confirmation
        /// first. Setting DialogResult to OK closes a modal dialog and leaves the records in
        /// recordDataSrc for the caller.
        /// </summary>
        private void BtnOkPaidan_MouseClick(object sender, MouseEventArgs e)
        {
            var _values = InvolteRecordOrderPaidanSrsMsg(out var otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;//avoide any further operatin
            }

            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            recordDataSrc = _values;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The same confirm flow for the first page, using that page's record builder and its
        /// cross-day option rgAreaDateTimeType.
        /// </summary>
        private void BtnUpt_MouseClick(object sender, MouseEventArgs e)
        {
            var _values = InvolteRecordOrderSrsMsg(out var otMsg);
            if (!string.IsNullOrEmpty(otMsg))
            {
                MessageBox.Show(otMsg);
                return;//avoide any further operatin
            }
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (DialogResult.Cancel == MessageBox.Show("根据合规性要求，跨日委托需每日登录后点击委托。您确定要继续么？", "跨日网格提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                {
                    return;
                }
            }

            recordDataSrc = _values;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// this was use by dialog result
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderSrsMsg(out string otMsg)
        {
            // Builds one record per grid row from the first page's settings. Every record shares
            // the date range and the basket name computed before the loop.
            var recordList = new List<BelsaRioRecordData>();
            BelsaRioRecordData tradeRecord = new BelsaRioRecordData();
            otMsg = "";

            string Time = DateTime.Now.ToString("HHmmss");//用时分秒做时间戳
            // One suffix per confirm, so all rows get the same name; "abc" confirmed at 09:31:05
            // gives "abc_093105".
            string BasketName = cmb_allBasket.Text.ToString() + "_" + Time;

            //委托区间
            var today = DateTime.Now;
            tradeRecord.szStartDate = today.ToString("yyyyMMdd");

            // Index 1 is the cross-day option: the pickers give start and end as yyyyMMdd.
            // Otherwise start and end are both today. A reversed range returns the empty list with
            // a message, and the caller stops on the message.
            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return recordList;
                }
                tradeRecord.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                tradeRecord.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                tradeRecord.szEndDate = tradeRecord.szStartDate;
            }

            //处理每一行 
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
            {
                try
                {
                    // Maps the view's row position to the binding-source index, so rows still line
                    // up with their data after the grid is sorted.
                    int index = gridViewGBasketItem.GetDataSourceRowIndex(i);
                    BelsaRioParmData data = gBasketItemDataBindingSource[index] as BelsaRioParmData;

                    if (data != null)
                    {
                        var _rdata = data.CreatBelsaRioRecordData();
                        _rdata.cCreditType = 'a';
                        _rdata.cVIPType = 'S';

                        // Trigger type is 'a' only when the row's trigger text equals that exact
                        // label; any other text, including an empty one, gives 'b'.
                        if (data.cTriggerTypeStrUser.Equals("成交触发"))
                        {
                            _rdata.cTriggerType = 'a';
                        }
                        else
                        {
                            _rdata.cTriggerType = 'b';
                        }

                        //委托区间
                        _rdata.szStartDate = tradeRecord.szStartDate;
                        _rdata.szEndDate = tradeRecord.szEndDate;

                        //上下界范围
                        if (data.cPriceType == 'a' || data.RangeType.Contains("比例"))
                        {
                            _rdata.dUpperRange = _rdata.dUpperRange / 100;
                            _rdata.dLowerRange = _rdata.dLowerRange / 100;
                        }
                        if (data.cPriceType == 'b')
                        {
                            _rdata.dUpperRange = _rdata.dUpperRange * _rdata.PriceTick;
                            _rdata.dLowerRange = _rdata.dLowerRange * _rdata.PriceTick;
                        }

                        // One row with a cap below its floor discards the whole list: null is
                        // returned and the message names that security.
                        if (_rdata.dPriceMax < _rdata.dPriceMin)
                        {
                            otMsg = $"{_rdata.szSecurityID}价格上限应大于价格下限";
                            return null;
                        }
                        _rdata.SZBasketName = BasketName;
                        recordList.Add(_rdata);
                    }
                }
                catch (Exception ex)
                {
                    // The message uses the 1-based view row, so row position 0 is reported as row
                    // 1. Null is returned as with a validation failure.
                    otMsg = $"第{i + 1}行数据转换失败：{ex.Message}";
                    return null;
                }
            }

            return recordList;
        }

        /// <summary>
        /// this was use by dialog result
        /// </summary>
        /// <param name="otMsg"></param>
        /// <returns></returns>
        private List<BelsaRioRecordData> InvolteRecordOrderPaidanSrsMsg(out string otMsg)
        {
            // Builds the second page's records. The date range and basket name follow the same
            // rules as the first page's builder. Each record here is always given trigger type
            // 'a', the row's step count, GridPulan as its type, and a cancel type taken from the
            // row's display text. Ranges are not converted here.
            var recordList = new List<BelsaRioRecordData>();
            BelsaRioRecordData tradeRecord = new BelsaRioRecordData();
            otMsg = "";

            //设置委托期限

            var todat = DateTime.Now;
            tradeRecord.szStartDate = todat.ToString("yyyyMMdd");
            if (rgAreaDateTimeType2.SelectedIndex == 1)
            {
                if (dtOrderEndDate2.Value < dtOrderStartDate2.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return recordList;
                }
                tradeRecord.szStartDate = dtOrderStartDate2.Value.ToString("yyyyMMdd");
                tradeRecord.szEndDate = dtOrderEndDate2.Value.ToString("yyyyMMdd");
            }
            else
            {
                tradeRecord.szEndDate = tradeRecord.szStartDate;
            }

            //生成篮子名称

            string Time = DateTime.Now.ToString("HHmmss");//用时分秒做时间戳
            string BasketName = cmb_allBasket.Text.ToString() + "_" + Time;

            //处理每一行 
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
            {
                try
                {
                    int index = gridViewGBasketItem.GetDataSourceRowIndex(i);
                    BelsaRioParmData data = gBasketItemDataBindingSource[index] as BelsaRioParmData;

                    if (data != null)
                    {
                        var _rdata = data.CreatBelsaRioRecordData();
                        _rdata.cCreditType = 'a';
                        _rdata.cVIPType = 'S';
                        _rdata.cTriggerType = 'a';
                        _rdata.iSteps = data.iSteps;
                        // The interval goes from ticks to a price distance: 5 ticks with a 0.01
                        // tick give 0.05.
                        _rdata.dInterval = data.IInterval * data.PriceTick;
                        _rdata.szStartDate = tradeRecord.szStartDate;
                        _rdata.szEndDate = tradeRecord.szEndDate;
                        _rdata.BelsaRioType = BelsaRioType.GridPulan;
                        _rdata.SZBasketName = BasketName;

                        // The cancel type is taken again from the display text that
                        // SetBelsaRioParm writes with tag "15". Text containing that character
                        // maps to 'b', which matches the 'b' set there for the no-cancel choice.
                        if (data.SCancelTypeUser.Contains("不"))
                        {
                            _rdata.cCancelType = 'b';
                        }
                        else
                        {
                            _rdata.cCancelType = 'a';
                        }

                        if (_rdata.dPriceMax < _rdata.dPriceMin)
                        {
                            otMsg = $"{_rdata.szSecurityID}价格上限应大于价格下限";
                            return null;
                        }

                        recordList.Add(_rdata);
                    }
                }
                catch (Exception ex)
                {
                    otMsg = $"第{i + 1}行数据转换失败：{ex.Message}";
                    return null;
                }
            }

            return recordList;
        }
        /// <summary>
        /// Returns the number of digits after the decimal point in the decimal's string form, used
        /// as Math.Round precision: 0.01 gives 2 and 1 gives 0. ToString uses the current culture,
        /// so a separator other than '.' gives 0, and a decimal that keeps trailing zeros counts
        /// them, for example 0.010m gives 3.
        /// </summary>
        public int GetPriceTick(decimal PriceTick)
        {
            string[] arr = PriceTick.ToString().Split('.');
            if (arr.Length == 2)
            {
                return arr[1].Length;
            }
            return 0;
        }
        /// <summary>
        /// Validates the first page's inputs into one BelsaRioParmData and stops at the first
        /// failure. On failure it sets otMsg and returns the partly filled object, so callers must
        /// check otMsg rather than the return value.
        /// </summary>
        private BelsaRioParmData InvolteOrderMsg(out string otMsg)
        {
            BelsaRioParmData ss = new BelsaRioParmData();
            otMsg = "";

            /* 启动价格 */
            if (rgBasePriceType.SelectedIndex == 0)
            {
                ss.dBasePrice = 0;
            }
            else
            {
                ss.dBasePrice = (double)speBasePrice.Value;
                if (ss.dBasePrice < 0)
                {
                    otMsg = "请输入正确的启动价格";
                    return ss;
                }
            }

            // Both range values are read before any check. cPriceType is 'a' only when the
            // control's label equals "幅度". The ranges are stored before the sign checks, so a
            // failed sign check still returns them filled in.
            double dLowerRange = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
            double dUpperRange = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
            var lType = belsaRioPriceParmControl1.GetWarnTip();
            ss.cPriceType = lType.Equals("幅度") ? 'a' : 'b';
            if (dLowerRange >= dUpperRange)
            {
                otMsg = "跌买的" + lType + "应小于涨卖的" + lType;
                return ss;
            }
            ss.dUpperRange = dUpperRange;
            ss.dLowerRange = dLowerRange;
            // Taken together, these checks require lower < 0 < upper; for example -2 and 3 pass,
            // while -2 and 0 fail the upper check.
            if (dLowerRange >= 0)
            {
                otMsg = "跌买的" + lType + "应为负数(<0)";
                return ss;
            }
            if (dUpperRange <= 0)
            {
                otMsg = "涨卖的" + lType + "应为正数(>0)";
                return ss;
            }

            //委托区间
            var today = DateTime.Now;
            ss.szStartDate = today.ToString("yyyyMMdd");

            if (rgAreaDateTimeType.SelectedIndex == 1)
            {
                if (dtOrderEndDate.Value < dtOrderStartDate.Value)
                {
                    otMsg = "跨日的结束日期应大于开始日期";
                    return ss;
                }
                ss.szStartDate = dtOrderStartDate.Value.ToString("yyyyMMdd");
                ss.szEndDate = dtOrderEndDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                ss.szEndDate = ss.szStartDate;
            }

            /* 最大价格和最小价格区间 */
            var maxPrice = belsaRioPriceParmControl1.GetMaxPrice();
            if (maxPrice <= 0)
            {
                otMsg = "请输入区间最大价格";
                return ss;
            }
            ss.dPriceMax = maxPrice;
            var minPrice = belsaRioPriceParmControl1.GetMinPrice();

            ss.dPriceMin = minPrice;

            if (minPrice <= 0)
            {
                otMsg = "请输入区间最小价格";
                return ss;
            }

            if (ss.dPriceMin >= ss.dPriceMax)
            {
                otMsg = "区间最小价格应小于区间最大价格";
                return ss;
            }



            /* 单笔委托数量 */
            int lValue = (int)spe_OrderVolume.Value;
            if (lValue <= 0)
            {
                otMsg = "请输入单笔委托数量";
                return ss;
            }
            ss.iVolume = lValue;

            /* 累计最大净买量 */
            lValue = (int)spe_MaxVolume.Value;
            if (lValue <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return ss;
            }
            ss.iMaxNetBuyVolume = lValue;

            lValue = (int)spe_MinVolume.Value;
            if (lValue <= 0)
            {
                otMsg = "请输入累计最大净买量";
                return ss;
            }
            ss.iMaxNetSellVolume = lValue;


            /* 最大轮次次数 */
            if (rgMaxRoundType.SelectedIndex == 0)
            {
                ss.iMaxRound = 0;
            }
            else
            {
                lValue = (int)spe_MaxRound.Value;
                if (lValue <= 0)
                {
                    otMsg = "请输入最大轮次次数";
                    return ss;
                }
                ss.iMaxRound = lValue;
            }

            ss.cTriggerType = cbTradeType.SelectedIndex == 0 ? 'a' : 'b';
            return ss;
        }

        /// <summary>
        /// Setting DialogResult already closes a modal dialog. Close also covers the form when it
        /// is shown without ShowDialog.
        /// </summary>
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// Index 0 hides the base-price input, shows colBasePrice and sets every row's base price
        /// to 0 (tag "0"). Otherwise it shows colDBasePrice and applies the entered price (tag
        /// "2"). Both pages' radio groups switch the same two columns.
        /// </summary>
        private void RgBasePriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciBasePrice.Visibility = rgBasePriceType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (rgBasePriceType.SelectedIndex == 0)
            {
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
        /// <summary>
        /// Same column swap as the first page. Tag "2" picks the base-price spin edit from
        /// whichever page is selected, not from the page of this radio group.
        /// </summary>
        private void RgBasePriceType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciBasePrice2.Visibility = rgBasePriceType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (rgBasePriceType2.SelectedIndex == 0)
            {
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
        /// <summary>
        /// Index 0 shows colMaxRound1 and zeroes every row's rounds (tag "8"). Otherwise it shows
        /// colMaxRound2 and applies spe_MaxRound (tag "9"). The visible round column is placed at
        /// position 12 either way.
        /// </summary>
        private void RgMaxRoundType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciMaxRound.Visibility = rgMaxRoundType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            if (rgMaxRoundType.SelectedIndex == 0)
            {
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

        /// <summary>
        /// The date pickers are shown only for index 1, the cross-day option.
        /// </summary>
        private void RgAreaDateTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        private void RgAreaDateTimeType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciStartDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate2.Visibility = rgAreaDateTimeType2.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        /// <summary>
        /// Fills the first page's controls from data. Both dates empty means new settings: both are
        /// set to the trading date, and the button text changes. Same-day mode is chosen only when
        /// start and end both equal the trading date; any other range selects cross-day mode.
        /// </summary>
        public void InitBaseData()
        {
            /* this was about init of baseData */

            rgBasePriceType.SelectedIndex = (data.dBasePrice != 0) ? 1 : 0;
            lciBasePrice.Visibility = data.dBasePrice != 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            if (data.dBasePrice != 0)
            {
                speBasePrice.Value = (decimal)data.dBasePrice;
            }
            spe_OrderVolume.Value = data.iVolume;

            bool bdateCanBeEqual = false;
            if (string.IsNullOrEmpty(data.szStartDate) && string.IsNullOrEmpty(data.szEndDate))
            {
                data.szStartDate = Global.TradingDate;
                data.szEndDate = Global.TradingDate;

                btnUpt.Text = "确定";

            }

            if (Global.TradingDate == data.szStartDate && data.szStartDate == data.szEndDate)
            {
                bdateCanBeEqual = true;
            }



            rgAreaDateTimeType.SelectedIndex = bdateCanBeEqual ? 0 : 1;

            lciStartDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciendDate.Visibility = rgAreaDateTimeType.SelectedIndex == 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // A date that fails to parse leaves DateTime.MinValue, and the picker is given that
            // value.
            DateTime.TryParseExact(data.szStartDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var startTime);
            DateTime.TryParseExact(data.szEndDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var endTime);
            dtOrderStartDate.Value = startTime;
            dtOrderEndDate.Value = endTime;

            spe_MaxVolume.Value = data.iMaxNetBuyVolume;
            spe_MinVolume.Value = data.iMaxNetSellVolume;
            rgMaxRoundType.SelectedIndex = data.iMaxRound != 0 ? 1 : 0;
            lciMaxRound.Visibility = data.iMaxRound != 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The spin edit is set only for a positive count; 0 keeps the spin's current value
            // with the input hidden.
            if (data.iMaxRound > 0)
            {
                spe_MaxRound.Value = data.iMaxRound;
            }

            belsaRioPriceParmControl1.SetBelsaRioParm(data, priceTick, 0.0);
        }
        /// <summary>
        /// Posts the message to the UI thread and closes the form after the box is dismissed, so it
        /// can be called from worker threads.
        /// </summary>
        private void ShowMsg(string msg)
        {
            BeginInvoke(new EventHandler((a, b) =>
            {
                MessageBox.Show(msg);
                this.Close();
            }));
        }
        void updateMarket()
        {
            // Checks isDisposedThread once per pass and sleeps for a second, so the loop can run
            // up to about a second after the flag is set.
            while (true)
            {
                if (isDisposedThread == true)
                {
                    break;
                }

                lock (securityLocker)
                {
                    if (!isStopAutoUpdtMarket)
                    {
                        if (MoiterInstrmentData != null)
                        {
                        }
                    }
                }
                Thread.Sleep(1000);
            }
        }


        public void UpdateMarket(AppMarketData pMarket)
        {
            new io() { pMarket = pMarket };
        }

        /// <summary>
        /// Both volume editors use tag "1". SetBelsaRioParm reads the spin edit of the selected
        /// page, whichever editor raised the event.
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
        /// Recomputes each row's price cap and floor, trigger, net volume limits and ranges, and
        /// sets rounds to 0. Any page other than the first also applies steps, interval and cancel
        /// type. Volume and base price (tags "1" and "2") are not reapplied, so rows keep their
        /// current values. Tag "8" zeroes rounds whatever rgMaxRoundType shows.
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
        private void UpAndDownRangeEditValveChanged()
        {
            // Switches the range editors' format before tag "12" writes values, so the grid edits
            // new values in the matching ratio or tick mode.
            InintrepositoryItemSpinEditFormat();
            SetBelsaRioParm("12");
        }

        /// <summary>
        /// 控件初始状态: 各单选/下拉选第一项，随之显示或隐藏对应的输入行，并绑定自选列表
        /// </summary>
        private void InitControlStatus()
        {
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
            lciPriceMaxPaidan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciPriceMinPaidan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The handlers are called directly so the layout and row values match index 0 even if
            // setting SelectedIndex raised no change event.
            RgBasePriceType_SelectedIndexChanged(null, null);
            RgAreaDateTimeType_SelectedIndexChanged(null, null);
            RgAreaDateTimeType2_SelectedIndexChanged(null, null);
            RgMaxRoundType_SelectedIndexChanged(null, null);
            UpdateLKSecurity();
        }

        /// <summary>
        /// 成分股表格的列顺序: 代码、启动价、价格区间、幅度、数量、净买卖量、轮次、排单参数
        /// </summary>
        private void SetColumnVisableIndex()
        {
            // Columns get positions 0 to 13 in array order. colMaxRound1 lands at 10 here, while
            // the max-round handler places the visible round column at 12.
            GridColumn[] cols = { colStockID, colBasePrice, colPriceMax, colPriceMin, colPriceType, colUpRange, colDownRange,
                colVolume, colNetMaxBuyVol, colNetMaxSellVol, colMaxRound1, colStep, colInterval, colCancle };
            for (int i = 0; i < cols.Length; i++)
            {
                cols[i].VisibleIndex = i;
            }
        }

        /// <summary>
        /// 勾选框 Tag 为参数编号: 勾选时把该项参数设到篮子全部成分股
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking applies a parameter; unchecking does nothing, and a non-string Tag is
            // ignored.
            if (sender is CheckEdit ce && ce.Checked && ce.Tag is string tag)
            {
                SetBelsaRioParm(tag);
            }
        }

        private void BelsaRioPriceParmControl1_pEditValueChangedHandleEvent()
        {
            UpAndDownRangeEditValveChanged();
        }

        /// <summary>
        /// 涨卖/跌买幅度列的编辑格式: 比例为两位小数(0.01~100, -100~-0.01)，Tick 为整数
        /// </summary>
        private void InintrepositoryItemSpinEditFormat()
        {
            // Index 0 is ratio mode: repositoryItemSpinEdit1 edits the upward range and
            // repositoryItemSpinEdit2 the downward one. The same index also gives SetBelsaRioParm
            // its 'a' price-type flag. The tick branch uses regex masks so only digits are typed,
            // with a leading minus sign for the downward range.
            if (belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0)
            {
                repositoryItemSpinEdit1.EditFormat.FormatString = "n2";
                repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                repositoryItemSpinEdit1.Increment = 0.01M;
                repositoryItemSpinEdit1.MaxValue = 100;
                repositoryItemSpinEdit1.MinValue = 0.01M;
                repositoryItemSpinEdit1.IsFloatValue = true;
                repositoryItemSpinEdit1.Mask.EditMask = "";
                repositoryItemSpinEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;

                repositoryItemSpinEdit2.EditFormat.FormatString = "n2";
                repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                repositoryItemSpinEdit2.Increment = -0.01M;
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

        /// <summary>
        /// 把编号 tag 对应的参数设到所选篮子的全部成分股并刷新表格; 第一页读网格页的输入，否则读排单页的输入
        /// </summary>
        private void SetBelsaRioParm(string tag)
        {
            // Without a selected basket nothing changes. Rows are changed in place, so the list
            // bound by Cmb_allBasket_TextChanged sees the new values. An unknown tag leaves the
            // rows unchanged but still rebinds the grid.
            if (string.IsNullOrEmpty(SelBasket) || !mGBasketSrc.ContainsKey(SelBasket))
            {
                return;
            }
            List<BelsaRioParmData> gtPrmDataLst = mGBasketSrc[SelBasket];
            if (gtPrmDataLst == null)
            {
                return;
            }
            bool isPyType = tabPane1.SelectedPageIndex == 0;
            char flg = belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0 ? 'a' : 'b';
            foreach (BelsaRioParmData item in gtPrmDataLst)
            {
                switch (tag)
                {
                    case "0":
                        item.dBasePrice = 0;
                        break;
                    case "1":
                        // The decimal spin value is truncated to int.
                        item.iVolume = (int)(isPyType ? spe_OrderVolume.Value : spe_OrderVolume2.Value);
                        break;
                    case "2":
                        // The base price is rounded to each security's tick precision, so 10.237
                        // with a 0.01 tick becomes 10.24.
                        item.dBasePrice = Math.Round((double)(isPyType ? speBasePrice.Value : speBasePrice2.Value), GetPriceTick((decimal)item.PriceTick));
                        break;
                    case "3":
                        // A security missing from mLkSecuritySrc gets -1 as its cap, and tag "4"
                        // gives it -1 as its floor.
                        item.dPriceMax = GetMaxPriceByPencent(item.PrmKey);
                        break;
                    case "4":
                        item.dPriceMin = GetMinPriceByPencent(item.PrmKey);
                        break;
                    case "5":
                        item.cTriggerTypeStrUser = cbTradeType.SelectedItem.ToString();
                        break;
                    case "6":
                        item.iMaxNetBuyVolume = (int)(isPyType ? spe_MaxVolume.Value : spe_MaxVolume2.Value);
                        break;
                    case "7":
                        item.iMaxNetSellVolume = (int)(isPyType ? spe_MinVolume.Value : spe_MinVolume2.Value);
                        break;
                    case "8":
                        item.iMaxRound = 0;
                        break;
                    case "9":
                        item.iMaxRound = (int)spe_MaxRound.Value;
                        break;
                    case "12":
                        item.cPriceType = flg;
                        // Each row's ranges are computed with that row's own price tick, so rows
                        // with different ticks can get different values from the same input.
                        item.dUpperRange = belsaRioPriceParmControl1.GetdUpSellPrice(true, item.PriceTick);
                        item.dLowerRange = belsaRioPriceParmControl1.GetdDownBuyPrice(true, item.PriceTick);
                        break;
                    case "13":
                        item.iSteps = (int)speDeep.Value;
                        break;
                    case "14":
                        item.IInterval = (int)speInteralTime.Value;
                        break;
                    case "15":
                        // Index 0 gives 'b' and the no-cancel text together, keeping the stored
                        // type and the text that the second-page builder reads again in agreement.
                        item.cCancelType = rgcCancelType.SelectedIndex == 0 ? 'b' : 'a';
                        item.SCancelTypeUser = rgcCancelType.SelectedIndex == 0 ? "不撤销" : "撤销";
                        break;
                }
            }
            this.gBasketItemDataBindingSource.DataSource = gtPrmDataLst;
            this.gBasketItemDataBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// 价格上限: 涨停价(无涨跌幅限制时为昨收的1.1倍)或昨收按输入的涨跌幅; 自选中没有该证券时为-1
        /// </summary>
        public double GetMaxPriceByPencent(string PrmKey)
        {
            // In limit mode, the cap is the upper limit price, or 1.1 times the previous close,
            // unrounded, when IsLimitPrice is false. Otherwise the cap is the previous close moved
            // by the entered percent and rounded to tick precision: 10.00 with 5 gives 10.50. The
            // page index picks which inputs are read.
            AppInstrumentData security = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            if (security == null)
            {
                return -1;
            }
            bool byLimit = tabPane1.SelectedPageIndex == 0 ? cbPriceMaxType.SelectedIndex == 0 : rgPriceMaxPaidan.SelectedIndex == 0;
            if (byLimit)
            {
                return security.IsLimitPrice() ? security.UpperLimitPrice : security.PreClosePrice * 1.1;
            }
            double rate = (double)(tabPane1.SelectedPageIndex == 0 ? spPriceMax.Value : spePriceMaxPaidan.Value);
            return Math.Round(security.PreClosePrice * (1 + rate / 100.0), GetPriceTick(security.PriceTick));
        }

        /// <summary>
        /// 价格下限: 跌停价(无涨跌幅限制时为昨收的0.9倍)或昨收按输入的涨跌幅; 自选中没有该证券时为-1
        /// </summary>
        public double GetMinPriceByPencent(string PrmKey)
        {
            // Works like the cap, with the lower limit or 0.9 times the previous close. The
            // percent formula is the same, so the rate is normally negative: 10.00 with -5 gives
            // 9.50, while a positive rate would give a floor above the previous close.
            AppInstrumentData security = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            if (security == null)
            {
                return -1;
            }
            bool byLimit = tabPane1.SelectedPageIndex == 0 ? cbPriceMinType.SelectedIndex == 0 : rgPriceMinPaidan.SelectedIndex == 0;
            if (byLimit)
            {
                return security.IsLimitPrice() ? security.LowerLimitPrice : security.PreClosePrice * 0.9;
            }
            double rate = (double)(tabPane1.SelectedPageIndex == 0 ? spPriceMin.Value : spePriceMinPaidan.Value);
            return Math.Round(security.PreClosePrice * (1 + rate / 100.0), GetPriceTick(security.PriceTick));
        }
    }

    /// <summary>
    /// 推送给设置窗体的行情
    /// </summary>
    public class io
    {
        public AppMarketData pMarket { get; set; }
    }
}
