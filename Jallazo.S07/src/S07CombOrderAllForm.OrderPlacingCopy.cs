/*
 * Copies algorithm settings from the form's POV, TWAP, VWAP and Iceberg editor panels onto the
 * S05CombOrderData rows of the basket grid, then checks the selected rows and submits them as one
 * combination order. DoChangeStandComberOrderData rewrites every grid row from the panel whose
 * name it is given. ChangeComborderData applies a single numbered field to the selected rows only.
 * Both change the row objects in place and then call RefreshData so the grid redraws. Order
 * gathers the selected rows, fills in fixed codes, validates them and shows warnings before
 * starting a background thread. On that thread OprtComborder saves the basket header taken from
 * the first row, sends each row through the presenter and then closes the form on the UI thread.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Chart;
using Jallazo.Common;
using Jallazo.Common.DataSrc;
using Jallazo.Common.Factory;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Mvp.Factory;
using Jallazo.Common.PushData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.Mvp.Views;
using Jallazo.Framework.Utility;
using Jallazo.Framework.YaoShiJian;
using Jallazo.SharedControls;
using S06s.BizAdapter;
using Jallazo.Framework.Mtp;
using Jallazo.Framework.Mvp.Factory;
using Jallazo.Framework.Style;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using Jallazo.Common.structs;
using Jallazo.Framework.Hold;
using S07s.BizAdapter;
using Jallazo.Framework.DataStruct;

namespace Jallazo.S07
{
    /// <summary>
    /// 算法委托布篮子页面
    /// </summary>
    public partial class S07CombOrderAllForm : DevExpress.XtraEditors.XtraForm, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Walks every row in the grid view, selected or not. When isAllDataChanged is true it
        /// first calls SetStandComberOrderData, and every parameter block of the named algorithm is
        /// applied whatever its check box says. Otherwise only the blocks whose checkEdit box is
        /// ticked are copied, so unticked parameters keep each row's own values. An empty
        /// suanfaName matches no case, so only direction, algorithm name and shareholder handling
        /// run.
        /// </summary>
        private void DoChangeStandComberOrderData(string suanfaName, bool isAllDataChanged = false)
        {
            if (isAllDataChanged)
            {
                // This runs before the row loop, so the blocks below work on rows it has already
                // prepared.
                SetStandComberOrderData(suanfaName);
            }
            // RowCount counts the view's rows, and GetRow is called with handles 0 to RowCount-1.
            // An empty grid returns at once and skips RefreshData.
            int count = gridViewGBasketItem.RowCount;

            if (count <= 0)
            {
                return;
            }

            for (int i = 0; i < count; i++)
            {
                // The cast expects every row to be an S05CombOrderData. The object is edited in
                // place, so the grid only shows the new values after the RefreshData at the end.
                S05CombOrderData comorder = (S05CombOrderData)gridViewGBasketItem.GetRow(i);
                // With checkEdit29 ticked, the direction radio index becomes a direction code: 0
                // gives '0', 1 gives '1' and 2 gives 'i'. Any other index leaves the row's
                // direction unchanged.
                if (this.checkEdit29.Checked)
                {
                    switch (this.rg_Direction.SelectedIndex)
                    {
                        case 0:
                            comorder.iDirection = '0';
                            break;

                        case 1:
                            comorder.iDirection = '1';
                            break;

                        case 2:
                            comorder.iDirection = 'i';
                            break;

                        default:
                            break;
                    }
                }
                string shareHolderName = this.cmbInvestors.Text;
                // An empty name keeps each row's existing algorithm name. A non-empty name
                // overwrites the name on every row, not only on rows already set to that
                // algorithm.
                if (!string.IsNullOrEmpty(suanfaName))
                {
                    comorder.SuanFaMing = suanfaName;
                }
                // Looks up the credit-account shareholder list for the row's investor and
                // exchange. The first entry is written only when the row has no shareholder yet,
                // so a value already on the row survives repeated calls.
                List<string> CrdStockShareholderList = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.CreditAccoun, comorder.InvestorID, comorder.iExchangeID);
                if (CrdStockShareholderList != null && CrdStockShareholderList.Count > 0 && string.IsNullOrEmpty(comorder.ShareHolderTmep))
                {
                    comorder.ShareHolderTmep = CrdStockShareholderList[0];
                }
                // The switch uses the passed name, not the row's SuanFaMing. The Iceberg panel is
                // therefore reached only with the exact string "Iceberg", and any other text
                // changes no algorithm parameters.
                switch (suanfaName)
                {
                    case "POV":
                        {
                            int depth;
                            double ratio;
                            int freq;
                            if (this.checkEdit1.Checked || isAllDataChanged)
                            {
                                // The depth combo is zero-based while the stored depth starts at
                                // 1: index 0 stores depth 1 and index 4 stores depth 5.
                                depth = this.cmbTPOVDepth.SelectedIndex + 1;
                                comorder.iDepth = depth;
                            }
                            if (this.checkEdit2.Checked || isAllDataChanged)
                            {
                                // The spin value is a decimal percent, divided by 100 before the
                                // conversion to double. For example, 25 stores dRatio 0.25.
                                ratio = (double)(this.spinTPOVRatio.Value / 100);
                                comorder.dRatio = ratio;
                            }
                            if (this.checkEdit3.Checked || isAllDataChanged)
                            {
                                freq = (int)this.spinTPOVFreq.Value;
                                comorder.iInterTime = freq;
                            }
                            // These fixed POV codes are written on every pass, whatever the check
                            // boxes say. Order writes them again at submit time.
                            comorder.PriceType = (char)'a';
                            comorder.Priority = (char)'a';
                            comorder.OrderType = 'c';
                            comorder.VIPType = 'M';
                            comorder.iErrorNumber = 0;
                        }
                        break;

                    case "TWAP":
                        {
                            // The zh-CN provider is used only for the ParseExact calls below. The
                            // "HHmmss" pattern holds nothing culture-specific.
                            IFormatProvider provider = new CultureInfo("zh-CN", true);
                            DateTime szStartTime_D;
                            DateTime szEndTime_D;
                            DateTime temp;
                            if (this.checkEdit4.Checked || isAllDataChanged)
                            {
                                // The unboxing cast requires the time editor's EditValue to hold a
                                // DateTime.
                                temp = (DateTime)this.timeTWAPStart.EditValue;
                                // Formatting as "HHmmss" and parsing it back drops the date part
                                // and any fraction of a second. Because the pattern has no date,
                                // ParseExact puts in the current date: an editor value of
                                // 09:30:15.500 becomes today at 09:30:15.
                                szStartTime_D = DateTime.ParseExact(temp.ToString("HHmmss"), "HHmmss", provider);
                                comorder.szStartTime_D = szStartTime_D;
                            }
                            if (this.checkEdit5.Checked || isAllDataChanged)
                            {
                                temp = (DateTime)this.timeTWAPEnd.EditValue;
                                szEndTime_D = DateTime.ParseExact(temp.ToString("HHmmss"), "HHmmss", provider);
                                comorder.szEndTime_D = szEndTime_D;
                            }
                            if (this.checkEdit6.Checked || isAllDataChanged)
                            {
                                // The combo index is stored as the interval type. Index 0 takes a
                                // fixed interval from spinTWAPFreq, and any other index computes
                                // one from the security and the row's time window.
                                comorder.iInterTimeType = this.cbeTwapInterTime.SelectedIndex;
                                if (this.cbeTwapInterTime.SelectedIndex == 0)
                                {
                                    comorder.iInterTime = (int)this.spinTWAPFreq.Value;
                                }
                                else
                                {
                                    // The lookup key is the security ID and the exchange ID joined
                                    // by a dot. CalcateInterTime uses this format to find the
                                    // credit security.
                                    string key = comorder.szSecurityID + "." + comorder.ExchangeID;
                                    // This reads the row's current price type. If checkEdit7 is
                                    // also ticked, the block below may change the price type later
                                    // in the same pass, and when the interval combo is at index 1
                                    // it recomputes the interval with the new type.
                                    S05OrderPriceType priceType = (S05OrderPriceType)comorder.PriceType;

                                    bool islimitPriceType = true;
                                    // Only the two best-price types count as non-limit. Every
                                    // other price type is passed to the interval calculation as a
                                    // limit price.
                                    if (priceType == S05OrderPriceType.BestPriceReturnRest || priceType == S05OrderPriceType.BestPrice)
                                    {
                                        islimitPriceType = false;
                                    }

                                    // This uses the start and end times already on the row, which
                                    // may have been set by the blocks just above, together with
                                    // the row's target volume iTarget.
                                    int time = this.CalcateInterTime(key, comorder.szStartTime_D, comorder.szEndTime_D, comorder.iTarget, islimitPriceType);
                                    comorder.iInterTime = time;

                                }
                            }
                            if (this.checkEdit27.Checked || isAllDataChanged)
                            {
                                // One spin value feeds two modes. With a value of 2, ratio mode
                                // (combo index 0) stores dFloatRatio 1.02 and tick 0, and tick
                                // mode stores dFloatRatio 1 and tick 2. The int cast truncates, so
                                // 2.5 gives 2 ticks.
                                double priceRatio = 1 + (double)(this.spTWAPRatio.Value) / 100;
                                int priceTick = (int)this.spTWAPRatio.Value;
                                if (this.cmbTwapRadioType.SelectedIndex == 0)
                                {
                                    comorder.dFloatRatio = priceRatio;
                                    comorder.iPriceTick = 0;
                                }
                                else
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = priceTick;
                                }
                            }
                            if (this.checkEdit7.Checked || isAllDataChanged)
                            {
                                // suanfaPriceType maps the combo index to an S05OrderPriceType.
                                // Its integer value is stored as the row's char price code.
                                comorder.PriceType = (char)(int)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex];

                                bool islimitPriceType = true;

                                // With a best-price type the ratio and tick offset are reset to 1
                                // and 0. This happens after the checkEdit27 block, so it overrides
                                // any offset written there.
                                if ((S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex] == S05OrderPriceType.BestPriceReturnRest || (S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex] == S05OrderPriceType.BestPrice)
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = 0;

                                    islimitPriceType = false;
                                }

                                // Only interval type 1 is recomputed here, because the price type
                                // change alters whether the order counts as a limit order.
                                if (this.cbeTwapInterTime.SelectedIndex == 1)
                                {
                                    string key = comorder.szSecurityID + "." + comorder.ExchangeID;
                                    int time = this.CalcateInterTime(key, comorder.szStartTime_D, comorder.szEndTime_D, comorder.iTarget, islimitPriceType);
                                    comorder.iInterTime = time;

                                }
                            }
                            if (this.checkEdit8.Checked || isAllDataChanged)
                            {
                                char priority = 'a';
                                // Volume type index 0 gives priority 'a' and index 1 gives 'b'.
                                // Any other index keeps the initial 'a'.
                                switch (this.cbVolumeType.SelectedIndex)
                                {
                                    case 0:
                                        priority = 'a';
                                        break;

                                    case 1:
                                        priority = 'b';
                                        break;

                                    default:
                                        break;
                                }
                                comorder.Priority = priority;
                            }

                            if (this.checkEdit24.Checked || isAllDataChanged)
                            {
                                // When the retry-type combo is at index 0, the stored error number
                                // is -1 and the spin value is ignored.
                                int erroNum = (int)this.spTWAPErroNum.Value;
                                if (this.cmbTwapErroTryType.SelectedIndex == 0)
                                {
                                    erroNum = -1;
                                }
                                comorder.iErrorNumber = erroNum;
                            }
                            // TWAP rows always get VIP type 'M' and order type 'a', whatever the
                            // check boxes say.
                            comorder.VIPType = 'M';
                            comorder.OrderType = 'a';
                        }
                        break;

                    case "VWAP":
                        {
                            IFormatProvider provider = new CultureInfo("zh-CN", true);
                            DateTime temp;
                            DateTime szStartTime_D;
                            if (this.checkEdit11.Checked || isAllDataChanged)
                            {
                                // This converts the VWAP start time to today's date the same way
                                // as in the TWAP block.
                                temp = (DateTime)this.timeVWAPStart.EditValue;
                                szStartTime_D = DateTime.ParseExact(temp.ToString("HHmmss"), "HHmmss", provider);
                                comorder.szStartTime_D = szStartTime_D;
                            }

                            DateTime szEndTime_D;
                            if (this.checkEdit12.Checked || isAllDataChanged)
                            {
                                temp = (DateTime)this.timeVWAPEnd.EditValue;
                                szEndTime_D = DateTime.ParseExact(temp.ToString("HHmmss"), "HHmmss", provider);
                                comorder.szEndTime_D = szEndTime_D;
                            }

                            if (this.checkEdit9.Checked || isAllDataChanged)
                            {
                                // The start and end dates go into the temporary fields.
                                // OprtComborder later formats them as yyyyMMdd into szStartDate
                                // and szEndDate.
                                comorder.szStartDateTemp = this.dateVWAPStart.DateTime;
                            }

                            if (this.checkEdit10.Checked || isAllDataChanged)
                            {
                                comorder.szEndDateTmep = this.dateVWAPEnd.DateTime;
                            }

                            if (this.checkEdit13.Checked || isAllDataChanged)
                            {
                                // This uses the same interval rule as TWAP: index 0 takes the
                                // fixed spinVWAPFreq value, and any other index computes the
                                // interval.
                                comorder.iInterTimeType = this.cbeVwapInterTime.SelectedIndex;
                                if (this.cbeVwapInterTime.SelectedIndex == 0)
                                {
                                    comorder.iInterTime = (int)this.spinVWAPFreq.Value;
                                }
                                else
                                {
                                    string key = comorder.szSecurityID + "." + comorder.ExchangeID;
                                    bool islimitPriceType = true;
                                    S05OrderPriceType priceType = (S05OrderPriceType)comorder.PriceType;
                                    if (priceType == S05OrderPriceType.BestPriceReturnRest || priceType == S05OrderPriceType.BestPrice)
                                    {
                                        islimitPriceType = false;
                                    }

                                    int time = this.CalcateInterTime(key, comorder.szStartTime_D, comorder.szEndTime_D, comorder.iTarget, islimitPriceType);
                                    comorder.iInterTime = time;

                                }
                            }
                            if (this.checkEdit28.Checked || isAllDataChanged)
                            {
                                // For example, a spin value of 3 stores dFloatRatio 1.03 with tick
                                // 0 in ratio mode, or dFloatRatio 1 with 3 ticks in tick mode.
                                double priceRatio = 1 + (double)(this.spVWAPRatio.Value) / 100;
                                int priceTick = (int)this.spVWAPRatio.Value;
                                if (this.cmbVwapRadioType.SelectedIndex == 0)
                                {
                                    comorder.dFloatRatio = priceRatio;
                                    comorder.iPriceTick = 0;
                                }
                                else
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = priceTick;
                                }
                            }

                            if (this.checkEdit14.Checked || isAllDataChanged)
                            {

                                // This changes the VWAP price type. A best-price choice clears the
                                // ratio and tick offset, and interval type 1 is recomputed with
                                // the new limit flag.
                                comorder.PriceType = (char)(int)(S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];

                                string key = comorder.szSecurityID + "." + comorder.ExchangeID;
                                bool islimitPriceType = true;

                                if ((S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] == S05OrderPriceType.BestPriceReturnRest || (S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] == S05OrderPriceType.BestPrice)
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = 0;
                                    islimitPriceType = false;
                                }

                                if (this.cbeVwapInterTime.SelectedIndex == 1)
                                {
                                    int time = this.CalcateInterTime(key, comorder.szStartTime_D, comorder.szEndTime_D, comorder.iTarget, islimitPriceType);
                                    comorder.iInterTime = time;
                                }
                            }
                            if (this.checkEdit15.Checked || isAllDataChanged)
                            {
                                char priority = 'a';
                                // This maps volume type to priority the same way as TWAP: 0 gives
                                // 'a', 1 gives 'b', and anything else gives 'a'.
                                switch (this.cbVWAPVolumeType.SelectedIndex)
                                {
                                    case 0:
                                        priority = 'a';
                                        break;

                                    case 1:
                                        priority = 'b';
                                        break;

                                    default:
                                        break;
                                }
                                comorder.Priority = priority;
                            }
                            if (this.checkEdit25.Checked || isAllDataChanged)
                            {
                                // Retry-type index 0 stores -1 in place of the spin value.
                                int erroNum = (int)this.spVWAPErroNum.Value;
                                if (this.cmbVwapErroTryType.SelectedIndex == 0)
                                {
                                    erroNum = -1;
                                }
                                comorder.iErrorNumber = erroNum;
                            }
                            comorder.VIPType = 'M';
                            // VWAP rows always get VIP type 'M' and order type 'b'.
                            comorder.OrderType = 'b';
                        }
                        break;

                    case "Iceberg":
                        {
                            // The Iceberg start and end times are reduced to today's date the same
                            // way as in the other panels.
                            IFormatProvider provider = new CultureInfo("zh-CN", true);
                            if (this.checkEdit16.Checked || isAllDataChanged)
                            {
                                var temp = (DateTime)this.timeICEStart.EditValue;
                                DateTime szStartTime_D = DateTime.ParseExact(temp.ToString("HHmmss"), "HHmmss", provider);
                                comorder.szStartTime_D = szStartTime_D;
                            }

                            if (this.checkEdit17.Checked || isAllDataChanged)
                            {
                                var temp = (DateTime)this.timeICEEnd.EditValue;
                                DateTime szEndTime_D = DateTime.ParseExact(temp.ToString("HHmmss"), "HHmmss", provider);
                                comorder.szEndTime_D = szEndTime_D;
                            }
                            if (this.checkEdit18.Checked || isAllDataChanged)
                            {
                                // Interval mode index 0 takes spinICEFreq, and any other mode
                                // stores an interval of 0.
                                int interval = this.rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                                comorder.iInterTime = interval;
                            }
                            if (this.checkEdit19.Checked || isAllDataChanged)
                            {
                                int interval = this.rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                                comorder.iInterTime = interval;
                            }
                            if (this.checkEdit20.Checked || isAllDataChanged)
                            {
                                // Iceberg price types come from fixed codes, not from the
                                // suanfaPriceType table: index 0 gives '1', 1 gives '6' and 2
                                // gives 'b'. Any other index leaves the price type unchanged.
                                switch (this.cbICEPriceType.SelectedIndex)
                                {
                                    case 0:
                                        comorder.PriceType = '1';
                                        break;

                                    case 1:
                                        comorder.PriceType = '6';
                                        break;

                                    case 2:
                                        comorder.PriceType = 'b';
                                        break;

                                    default:
                                        break;
                                }
                            }
                            if (this.checkEdit21.Checked || isAllDataChanged)
                            {
                                int priceTick = (int)this.spinICEPriceTick.Value;
                                // spinICEPriceTick serves as both a tick count and a percent. A
                                // value of 2 gives 2 ticks, or a factor of 1.02 in ratio mode.
                                double priceRatio = 1 + (double)(this.spinICEPriceTick.Value) / 100;
                                if (this.cmbIceRadioType.SelectedIndex == 0)
                                {
                                    comorder.dFloatRatio = priceRatio;
                                    comorder.iPriceTick = 0;
                                }
                                else
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = priceTick;
                                }
                            }
                            if (this.checkEdit22.Checked || isAllDataChanged)
                            {
                                int minVolume = (int)this.spinICEMinVolume.Value;
                                int maxVolume = 0;
                                // Volume mode index 0 uses one fixed size, so a minimum of 500
                                // stores both minimum and maximum as 500. Otherwise the maximum
                                // comes from its own spin.
                                if (this.rg_VolumeType.SelectedIndex == 0)
                                {
                                    maxVolume = minVolume;
                                }
                                else
                                {
                                    maxVolume = (int)this.spinICEMaxVolume.Value;
                                }

                                comorder.iMinVolume = minVolume;
                                comorder.iMaxVolume = maxVolume;
                            }

                            if (this.checkEdit23.Checked || isAllDataChanged)
                            {
                                // The send type is the one-based form of the volume-type combo
                                // index: index 0 stores 1.
                                int iceType = (this.cbICEVolumeType.SelectedIndex + 1);
                                comorder.SendType = iceType;
                            }

                            comorder.VIPType = 'M';
                            // Iceberg rows always get VIP type 'M' and order type 'd'.
                            comorder.OrderType = 'd';
                        }
                        break;

                    default:
                        break;
                }
            }

            // Refreshes the grid once after all rows are changed, so the edited objects are
            // redrawn together.
            this.gridViewGBasketItem.RefreshData();
        }


        /// <summary>
        /// Looks up the credit security by its "security.exchange" key and passes the window, the
        /// target volume and the limit flag to PresenterHelper.CalculateInterTime, with true fixed
        /// as the fifth argument. If the security is not found, it returns 30 without calculating.
        /// </summary>
        public int CalcateInterTime(string key, DateTime startTime, DateTime endTime, int pVolume, bool islimitPriceType)
        {
            AppCreditSecurityData secInfo = null;
            secInfo = PresenterHelper.FindCreditSecurity(key);
            if (secInfo == null)
            {
                return 30;
            }
            return PresenterHelper.CalculateInterTime(secInfo, startTime, endTime, pVolume, true, islimitPriceType);

        }
        /// <summary>
        /// 调整不带第一店的篮子数据
        /// </summary>
        /// <param name="index"></param>
        /// <param name="upData"></param>
        private void ChangeComborderData(int index, string upData)
        {
            // Changes only the rows with bSelected set. index picks which field changes, and
            // upData holds the new value as text. Parse failures in the numeric and date cases are
            // not caught here. Because the switch is the last statement in the loop body, continue
            // and break both move on to the next row.
            int count = this.gridViewGBasketItem.RowCount;
            if (count <= 0)
            {
                return;
            }
            for (int i = 0; i < count; i++)
            {
                S05CombOrderData comorder = (S05CombOrderData)this.gridViewGBasketItem.GetRow(i);
                if (comorder.bSelected)
                {
                    switch (index)
                    {
                        case 1:
                            {
                                // Code 1 writes the algorithm name as given. The panel parameters
                                // on the row are left unchanged.
                                comorder.SuanFaMing = upData;
                                continue;
                            }
                        case 2:
                            {
                                char direction = '0';
                                // The text "卖出" gives '1' and "融资买入" gives 'i'. Any other text,
                                // including an empty string, gives '0'.
                                if (upData == "卖出")
                                {
                                    direction = '1';
                                }
                                else if (upData == "融资买入")
                                {
                                    direction = 'i';
                                }
                                comorder.iDirection = direction;
                                continue;
                            }
                        case 3:
                            {
                                // int.Parse throws on non-numeric text, and the exception leaves
                                // rows already changed in this call without a grid refresh.
                                int depth = int.Parse(upData);
                                comorder.iDepth = depth;
                                continue;
                            }
                        case 4:
                            {
                                // Like the POV spin, this takes a percent: "25" stores dRatio
                                // 0.25.
                                double ratio = double.Parse(upData) / 100;
                                comorder.dRatio = ratio;
                                continue;
                            }
                        case 5:
                            {
                                int intime = int.Parse(upData);
                                comorder.iInterTime = intime;
                                continue;
                            }
                        case 6:
                            {
                                IFormatProvider provider = new CultureInfo("zh-CN", true);
                                // upData must be exactly six digits in HHmmss form. For example,
                                // "093000" becomes 09:30:00 on today's date.
                                DateTime szStartTime_D = DateTime.ParseExact(upData, "HHmmss", provider);
                                comorder.szStartTime_D = szStartTime_D;
                                continue;
                            }
                        case 7:
                            {
                                IFormatProvider provider = new CultureInfo("zh-CN", true);
                                DateTime szEndTime_D = DateTime.ParseExact(upData, "HHmmss", provider);
                                comorder.szEndTime_D = szEndTime_D;
                                continue;
                            }
                        case 8:
                            {
                                comorder.InvestorID = upData;
                                continue;
                            }
                        case 9:
                            {
                                // DateTime.Parse uses the current culture, so the accepted date
                                // text depends on the machine's settings.
                                comorder.szStartDateTemp = DateTime.Parse(upData);
                                continue;
                            }
                        case 10:
                            {
                                comorder.szEndDateTmep = DateTime.Parse(upData);
                                continue;
                            }
                        case 11:
                            {
                                // Unlike DoChangeStandComberOrderData, this replaces any existing
                                // shareholder with the first entry for the row's current investor.
                                // An empty or null list leaves the row unchanged.
                                List<string> CrdStockShareholderList = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.CreditAccoun, comorder.InvestorID, comorder.iExchangeID);
                                if (!(CrdStockShareholderList == null || CrdStockShareholderList.Count <= 0))
                                {
                                    comorder.ShareHolderTmep = CrdStockShareholderList[0];
                                    continue;
                                }
                                continue;
                            }
                        case 12:
                            {
                                // Code 12 ignores upData and reads the TWAP panel's price-type and
                                // volume-type combos directly.
                                char comOrderpriceType = '\0';
                                double price = 0;
                                char comorderpriority = 'a';
                                comOrderpriceType = (char)(int)(S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex];
                                switch (this.cbVolumeType.SelectedIndex)
                                {
                                    case 0:
                                        comorderpriority = 'a';
                                        break;

                                    case 1:
                                        comorderpriority = 'b';
                                        break;

                                    default:
                                        break;
                                }
                                char ordertype = 'a';
                                char viptype = 'M';

                                comorder.PriceType = comOrderpriceType;
                                if (price > 0)
                                {
                                    comorder.Price = price;
                                }
                                comorder.Priority = comorderpriority;
                                comorder.OrderType = ordertype;
                                comorder.VIPType = viptype;

                                // A best-price type clears the ratio and tick offset, as in the
                                // TWAP block above.
                                if ((S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex] == S05OrderPriceType.BestPriceReturnRest || (S05OrderPriceType)this.suanfaPriceType[this.cbTwapPriceType.SelectedIndex] == S05OrderPriceType.BestPrice)
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = 0;
                                }
                                continue;
                            }
                        case 13:
                            {
                                // The volume check does not depend on the row, so a failure shows
                                // its message at the first selected row before any row changes.
                                // The method then returns without RefreshData.
                                if (!this.DoCheckOrderMaxAndMinVolume())
                                {
                                    return;
                                }
                                char iceTimeinterval = '\0';
                                // Code 13 copies the whole Iceberg panel onto each selected row:
                                // interval, send type, volume range, price type and price offset.
                                int interval = this.rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                                int iceType = (this.cbICEVolumeType.SelectedIndex + 1);
                                int minVolume = (int)this.spinICEMinVolume.Value;
                                int maxVolume = 0;
                                if (this.rg_VolumeType.SelectedIndex == 0)
                                {
                                    maxVolume = minVolume;
                                }
                                else
                                {
                                    maxVolume = (int)this.spinICEMaxVolume.Value;
                                }
                                int priceTick = (int)this.spinICEPriceTick.Value;

                                double priceRatio = 1 + (double)(this.spinICEPriceTick.Value) / 100;
                                switch (this.cbICEPriceType.SelectedIndex)
                                {
                                    case 0:
                                        comorder.PriceType = '1';
                                        break;

                                    case 1:
                                        comorder.PriceType = '6';
                                        break;

                                    case 2:
                                        comorder.PriceType = 'b';
                                        break;

                                    default:
                                        break;
                                }
                                if (iceTimeinterval != '\0') comorder.PriceType = iceTimeinterval;
                                // The Priority written here is replaced further down by the value
                                // derived from cbICEVolumeType.
                                comorder.Priority = 'a';
                                comorder.SendType = iceType;
                                comorder.VIPType = 'M';
                                comorder.OrderType = 'd';
                                comorder.iMinVolume = minVolume;
                                comorder.iMaxVolume = maxVolume;
                                if (this.cmbIceRadioType.SelectedIndex == 0)
                                {
                                    comorder.dFloatRatio = priceRatio;
                                    comorder.iPriceTick = 0;
                                }
                                else
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = priceTick;
                                }
                                comorder.iInterTime = interval;
                                char priority = 'a';
                                // The same combo index sets both SendType (index + 1) and
                                // Priority: index 0 gives 'a' and index 1 gives 'b'.
                                switch (this.cbICEVolumeType.SelectedIndex)
                                {
                                    case 0:
                                        priority = 'a';
                                        break;

                                    case 1:
                                        priority = 'b';
                                        break;

                                    default:
                                        break;
                                }
                                comorder.Priority = priority;
                                continue;
                            }
                        case 14:
                            {
                                char comOrderpriceType = '\0';
                                // Code 14 reads the VWAP panel's price type and volume type, sets
                                // order type 'b' and VIP type 'M', and clears the offset for
                                // best-price types.
                                comOrderpriceType = (char)(int)(S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex];

                                comorder.PriceType = comOrderpriceType;

                                char priority = 'a';
                                switch (this.cbVWAPVolumeType.SelectedIndex)
                                {
                                    case 0:
                                        priority = 'a';
                                        break;

                                    case 1:
                                        priority = 'b';
                                        break;

                                    default:
                                        break;
                                }
                                comorder.Priority = priority;

                                char ordertype = 'b';
                                char viptype = 'M';
                                comorder.OrderType = ordertype;
                                comorder.VIPType = viptype;

                                if ((S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] == S05OrderPriceType.BestPriceReturnRest || (S05OrderPriceType)this.suanfaPriceType[this.cbVWAPPriceType.SelectedIndex] == S05OrderPriceType.BestPrice)
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = 0;
                                }
                                continue;
                            }
                        case 15:
                            {
                                // Code 15 changes only the tick count. dFloatRatio is left as it
                                // was.
                                int priceTick = (int)this.spinICEPriceTick.Value;
                                comorder.iPriceTick = priceTick;
                                continue;
                            }
                        case 16:
                            {
                                // Codes 16 and 17 copy the TWAP or VWAP error spin as is, without
                                // the -1 substitution DoChangeStandComberOrderData applies for
                                // retry-type index 0.
                                int priceTick = (int)this.spTWAPErroNum.Value;
                                comorder.iErrorNumber = priceTick;
                                continue;
                            }

                        case 17:
                            {
                                int priceTick = (int)this.spVWAPErroNum.Value;
                                comorder.iErrorNumber = priceTick;
                                continue;
                            }
                        case 18:
                            {
                                // Code 18 turns the percent in spTPOVRatio into a price factor: 3
                                // gives 1.03. The tick count is left unchanged.
                                double priceRatio = 1 + (double)(this.spTPOVRatio.Value) / 100;
                                comorder.dFloatRatio = priceRatio;
                                continue;
                            }
                        case 19:
                            {
                                // Code 19 applies the TWAP ratio or tick choice, with the same
                                // arithmetic as the checkEdit27 block.
                                double priceRatio = 1 + (double)(this.spTWAPRatio.Value) / 100;
                                int priceTick = (int)this.spTWAPRatio.Value;
                                if (this.cmbTwapRadioType.SelectedIndex == 0)
                                {
                                    comorder.dFloatRatio = priceRatio;
                                    comorder.iPriceTick = 0;
                                }
                                else
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = priceTick;
                                }
                                break;
                            }
                        case 20:
                            {
                                // Code 20 applies the VWAP ratio or tick choice, with the same
                                // arithmetic as the checkEdit28 block.
                                double priceRatio = 1 + (double)(this.spVWAPRatio.Value) / 100;
                                int priceTick = (int)this.spVWAPRatio.Value;
                                if (this.cmbVwapRadioType.SelectedIndex == 0)
                                {
                                    comorder.dFloatRatio = priceRatio;
                                    comorder.iPriceTick = 0;
                                }
                                else
                                {
                                    comorder.dFloatRatio = 1;
                                    comorder.iPriceTick = priceTick;
                                }
                                break;
                            }
                        case 21:
                            {
                                // Code 21 stores -1, the same value the retry-type index 0
                                // produces in DoChangeStandComberOrderData.
                                comorder.iErrorNumber = -1;
                                break;
                            }
                        default:
                            break;
                    }
                }

            }
            // Reached only when no case returned early. It redraws all the rows changed in this
            // call.
            this.gridViewGBasketItem.RefreshData();
        }



        /// <summary>
        /// 检查算法委托数量是否合法
        /// </summary>
        /// <returns></returns>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            // Fails only when cbICEVolumeType is at index 1 and the maximum is below the minimum.
            // Equal values pass. On failure it shows a message box and returns false.
            int minVolume = (int)this.spinICEMinVolume.Value;
            int maxVolume = (int)this.spinICEMaxVolume.Value;

            if (this.cbICEVolumeType.SelectedIndex == 1 && maxVolume < minVolume)
            {
                MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }

        #region POV

        private void rg_Direction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty algorithm name means only the direction, if checkEdit29 is ticked, and the
            // shareholder default are applied.
            DoChangeStandComberOrderData("", false);
        }
        private void cmbTPOVDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each POV handler passes "POV", which also sets every row's algorithm name to POV and
            // writes the fixed POV codes.
            DoChangeStandComberOrderData("POV", false);
        }

        private void spinTPOVRatio_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the participation ratio repeats the POV pass. Only the blocks with ticked
            // check boxes are copied.
            DoChangeStandComberOrderData("POV", false);
        }

        private void spinTPOVFreq_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the POV frequency repeats the same pass over every row.
            DoChangeStandComberOrderData("POV", false);
        }

        #endregion

        #region TWAP

        private void timeTWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // Each TWAP handler sets every row's algorithm name to TWAP and copies the ticked TWAP
            // blocks.
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void timeTWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the TWAP end time repeats the same TWAP pass.
            DoChangeStandComberOrderData("TWAP", false);
        }

        private void spinTWAPFreq_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the fixed interval spin repeats the TWAP pass. The interval is copied only
            // when checkEdit6 is ticked.
            DoChangeStandComberOrderData("TWAP", false);
        }
        #endregion
        /// <summary>
        ///  委托按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            // The clicked control is passed on so that Order can disable it once submission
            // starts.
            Order(sender);
        }

        private void Order(object sender)
        {
            // With continsMoreInverst false, the odd-lot check below gets the logged-in credit
            // investor. Otherwise it gets an empty investor string.
            string selInvestor = "";
            if (!continsMoreInverst)
            {
                selInvestor = Global.LoginedCreditInvestorID;
            }
            List<S05CombOrderData> lastDataList = new System.Collections.Generic.List<S05CombOrderData>();
            for (int i = 0; i < gridViewGBasketItem.RowCount; i++)
            {
                // Any exception while preparing a row is caught, and that row is quietly left out
                // of the submission.
                try
                {
                    // Converts the visible row handle to the index in the binding source, so
                    // sorting or filtering in the view does not point at the wrong record.
                    var index = this.gridViewGBasketItem.GetDataSourceRowIndex(i);
                    var row = this.gBasketItemDataBindingSource[index] as S05CombOrderData;

                    if (!row.bSelected)
                    {
                        continue;
                    }

                    S05CombOrderData comorder = row;
                    if (row.SuanFaMing != "POV")
                    {
                        // Non-POV rows get their time window as "HH:mm:ss" text, so a start time
                        // of 09:30:00 becomes "09:30:00". POV rows keep their existing text.
                        comorder.szStartTime = comorder.szStartTime_D.ToString("HH:mm:ss");
                        comorder.szEndTime = comorder.szEndTime_D.ToString("HH:mm:ss");
                    }
                    // The shareholder chosen during editing becomes the ID that is sent.
                    comorder.ShareHolderID = comorder.ShareHolderTmep;

                    if (row.SuanFaMing == "POV")
                    {
                        // POV rows are reset to the fixed codes at submit time, whatever the
                        // editing left on them.
                        comorder.PriceType = 'a';
                        comorder.Priority = 'a';
                        comorder.OrderType = 'c';
                        comorder.iErrorNumber = 0;
                    }
                    if (row.SuanFaMing == "Iceberg")
                    {
                        comorder.iErrorNumber = 0;
                    }
                    comorder.VIPType = 'M';
                    // A non-empty message from CheckIsRight stops the whole submission. Rows that
                    // already passed are not sent either.
                    string errorOrderInfor = CheckIsRight(comorder);
                    if (!string.IsNullOrEmpty(errorOrderInfor))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(errorOrderInfor, "错误提示");
                        return;
                    }

                    // For direction 'j', any depth other than 0 or 1 is reset to 0.
                    if (row.iDirection == 'j')
                    {
                        if (row.iDepth != 0 && row.iDepth != 1)
                        {
                            row.iDepth = 0;
                        }
                    }
                    lastDataList.Add(comorder);

                }
                catch
                {

                }
            }
            // Nothing happens when no row is selected or every selected row failed.
            if (lastDataList.Count > 0)
            {
                {
                    // Every row whose odd-lot check returns true adds its warning line. If any
                    // line was added, the user must answer Yes to continue.
                    StringBuilder builder = new StringBuilder();
                    foreach (S05CombOrderData order in lastDataList)
                    {
                        string warningInfor;
                        if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(selInvestor, order.szSecurityID, order.iExchangeID, order.iTarget, order.iDirection, out warningInfor, order.ShareHolderTmep))
                        {
                            builder.AppendLine(warningInfor);
                        }
                    }
                    if (builder.Length > 0)
                    {
                        builder.AppendLine("以上数量有误，是否要继续？");
                        if (MessageBox.Show(builder.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                {
                    // Counts rows the presenter flags for frequent cancellation. The prompt names
                    // only the first flagged security plus the count: three flagged rows show the
                    // first one's "ID.name" and 3.
                    int warningcount = 0;
                    string secIDName = "";
                    foreach (S05CombOrderData order in lastDataList)
                    {
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(order))
                        {
                            if (string.IsNullOrEmpty(secIDName))
                            {
                                secIDName = order.szSecurityID + "." + order.SecurityName;
                            }
                            warningcount++;
                        }
                    }
                    if (warningcount > 0 && MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", secIDName, warningcount), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Only a SimpleButton sender disables itself and the four cancel buttons. This
                // method does not enable them again, since OprtComborder closes the form.
                if (sender is SimpleButton)
                {
                    (sender as SimpleButton).Enabled = false;
                    this.btn_TPOVCanle.Enabled = false;
                    this.btn_TWAPCanle.Enabled = false;
                    this.PlaceTWAPCancleBtn.Enabled = false;
                    this.paceICECancleOrder.Enabled = false;
                }
                // Sending runs on a background thread so the UI stays responsive. Because
                // IsBackground is set, the thread does not keep the process alive.
                Thread tret = new Thread(() =>
                {
                    OprtComborder(lastDataList);
                })
                {
                    IsBackground = true
                };
                tret.Start();
            }
        }


        public void OprtComborder(List<S05CombOrderData> orderList)
        {
            // Takes the first six characters of the current time ID as an integer. The same value
            // goes to SaveData and into every row's iCommand. The ID's text must be at least six
            // characters long.
            int oldVersion = int.Parse(TimeToIDUtility.GetCurrentTimeID().ToString().Substring(0, 6));
            // The first row supplies the basket, price type, direction, algorithm and investor for
            // the saved header. Order only starts this thread with a non-empty list.
            S05CombOrderData orderFirst = orderList[0];

            string tmepSuanFaMing = orderFirst.SuanFaMing;
            // "Iceberg" is renamed "ICE" before the description lookup, while other names are used
            // as they are.
            if (tmepSuanFaMing.Equals("Iceberg"))
            {
                tmepSuanFaMing = "ICE";
            }

            BTRStrategySetting btrObj = BTRStrategySetting.GetMyBTRStageSetingFromS05Comber(orderFirst);

            // Finds the TradeMethodType member whose description text equals the algorithm name.
            TradeMethodType mathed = DescriptionHelper.GetValueByDescription<TradeMethodType>(tmepSuanFaMing);

            // The header is saved before any row is sent, using the current credit trading node's
            // ID.
            presenter.SaveData(oldVersion, orderFirst.szBasket, (MonitorPriceType)orderFirst.PriceType,
                (ApiCreditDirectionType)orderFirst.iDirection, mathed, btrObj,
                orderFirst.InvestorID, MtpNodeManger.Dft.CurCRTNode.nodeId);
            foreach (S05CombOrderData data in orderList)
            {
                // The date pickers' values become yyyyMMdd text just before sending, so a 2-digit
                // day or month is zero-padded.
                data.szStartDate = data.szStartDateTemp.ToString("yyyyMMdd");
                data.szEndDate = data.szEndDateTmep.ToString("yyyyMMdd");
                // Fills in missing TWAP codes so that no TWAP row is sent with a zero code.
                this.GenTWAPparameter(data);
                data.iCommand = oldVersion;
                // Every row is marked with status 'P' and the shared command value before it is
                // added.
                data.iStatus = 'P';

                presenter.OprtCombOrder(data, SKOperationType.Add, false);
                // Rows are sent at least about a millisecond apart.
                Thread.Sleep(1);
            }
            // The close goes through BeginInvoke because this runs off the UI thread. If the
            // form's handle does not exist, nothing is queued.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new EventHandler(delegate(object e, EventArgs s) {
                    this.Close();
                }));
            }
        }

        /// <summary>
        /// 为TWAP算法补全默认参数
        /// </summary>
        /// <param name="comOrder"></param>
        private void GenTWAPparameter(S05CombOrderData comOrder)
        {
            // Only TWAP rows are touched. Each code still at zero ('\0') gets its default, while
            // non-zero values are kept.
            if (comOrder.SuanFaMing == "TWAP")
            {
                if (comOrder.PriceType == 0)
                    comOrder.PriceType = 'a';

                if (comOrder.Priority == 0)
                    comOrder.Priority = 'a';

                if (comOrder.VIPType == 0)
                    comOrder.VIPType = 'M';

                if (comOrder.OrderType == 0)
                    comOrder.OrderType = 'a';
            }
        }

        /// <summary>
        /// 赋值最小委托数量和交易单位
        /// </summary>
        /// <param name="comOrder"></param>
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            // The four out parameters are all filled by GetOrderUnit, so these zero starting
            // values are always replaced.
            int minSellVolume = 0;
            int minBuyVolume = 0;
            int buyTradeUnit = 0;
            int sellTradeUnit = 0;
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID, out minSellVolume, out minBuyVolume, out buyTradeUnit, out sellTradeUnit);

            // The fetched minimum market-order volumes and trading units for both sides are stored
            // on the order.
            comOrder.MinMarketOrderBuyVolume = minBuyVolume;
            comOrder.MinMarketOrderSellVolume = minSellVolume;
            comOrder.MarketBuyTradingUnit = buyTradeUnit;
            comOrder.MarketSellTradingUnit = sellTradeUnit;
        }
    }
}
