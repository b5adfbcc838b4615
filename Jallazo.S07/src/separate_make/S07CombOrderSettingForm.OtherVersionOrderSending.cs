/*
 * Turns each row of the basket grid into one S05CombOrderData and sends it through
 * presenter.OprtCombOrder as a new algorithmic order. There is one method per algorithm: POV,
 * TWAP, VWAP, TWAP+ and Iceberg. Each method resolves the shareholder, copies algorithm settings
 * from the form's controls, and asks helper methods for the price limits, the target volume and,
 * when selected, a computed interval. TWAP, VWAP and TWAP+ can stagger start and end times in
 * batches using the startTM, endTM, timeDelay and timeDelayBatch members. Each row is written into
 * the ShareholderID member before it is copied onto the order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common.Mvp;
using System;
using System.Threading;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraCharts;

namespace Jallazo.S07.separate_make
{
    /// <summary>
    /// Parameterless, void-returning delegate type declared at namespace level beside the form
    /// class.
    /// </summary>
    public delegate void DoColoseEventHandler();
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
     
    {
        /// <summary>
        /// 下单（传入份额比例）
        /// </summary>
        /// <param name="depth">档位</param>
        /// <param name="ratio">生成委托的比例</param>
        /// <param name="orderFreq">下单频率</param>
        /// <param name="PriceLowerLimit">价格下限</param>
        /// <param name="PriceUpperLimit">价格上限</param>
        public void OrderSendPOV(int depth, double ratio, int orderFreq, int limitPriceType, double PriceLowerLimit, double PriceUpperLimit, int icommondId)
        {
            // Each basket row produces exactly one submission, so an empty data source sends
            // nothing.
            var stockLst = this.BasketItemDataSource;
            foreach (var item in stockLst)
            {
                string szSecurityID = item.StockID;
                // The char exchange code is stored on the order and is also cast to
                // ToraExchangeType for the per-exchange shareholder lookup.
                char iExchangeID = this.GetExchangeId(item.ExchangeID);
                // When continsMoreShareHolder is set, the combo text is used for every row
                // whatever its exchange. Otherwise the account is looked up from the row's
                // exchange. ShareholderID is a member, so after the loop it holds the last row's
                // value.
                if (this.continsMoreShareHolder)
                {
                    ShareholderID = this.cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, InvestorsID, (ToraExchangeType)iExchangeID);
                }
                // POV sends empty start and end times and takes its depth and participation ratio
                // straight from the parameters. The PriceType, Priority, VIPType and OrderType
                // codes here are fixed for every POV row.
                var orderData = new S05CombOrderData()
                {
                    szSecurityID    = szSecurityID,
                    iExchangeID     = iExchangeID,
                    iDirection      = directionId,
                    iDepth          = depth,
                    dRatio          = ratio,
                    szStartTime     = "",
                    szEndTime       = "",
                    iInterTime      = orderFreq,
                    SuanFaMing      = "POV",
                    InvestorID      = InvestorsID,
                    ShareHolderID = ShareholderID,
                    PriceType       = 'a',
                    Priority = 'a',
                    VIPType         = 'M',
                    OrderType       = 'c',
                    szBasket        = this.GetBasketName(TgtBasketName)
                };

                //计算委托价格
                char ipriceLimitType;
                double dLowLimit, dUpLimit;
                // Security and exchange are already on orderData, so the helper can derive
                // per-security bounds. Its three out values are then copied onto the order.
                this.CalcLimitUpAndLowerPrice(orderData, limitPriceType, PriceLowerLimit, PriceUpperLimit, out ipriceLimitType, out dLowLimit, out dUpLimit);

                orderData.cPriceLimitType = ipriceLimitType;//涨跌幅限制类型
                orderData.dPriceLowerLimit = dLowLimit;
                orderData.dPriceUpperLimit = dUpLimit;

                // In POV the target volume is computed after the price limits are set. The row's
                // volume and the partly filled order are both passed in.
                int BasketOrderVol = this.GetBasketOrderVol(item.Volume, orderData);
                orderData.iTarget = BasketOrderVol;
                // Every row sent by one call is marked 'P' and carries the same command id passed
                // in by the caller.
                orderData.iStatus = 'P';
                orderData.iCommand = icommondId;

                // Each row is submitted on its own as a New operation, with false as the third
                // argument.
                this.presenter.OprtCombOrder(orderData, SKOperationType.New, false);
                // Pauses the calling thread for at least a millisecond after each submission, so a
                // basket of N rows blocks for at least N such pauses.
                Thread.Sleep(1);
            }


        }

        /// <summary>
        /// 下单（时段拆单）  TWAP
        /// </summary>
        /// <param name="orderFreq">下单频率</param>
        /// <param name="PriceLowerLimit">价格下限</param>
        /// <param name="PriceUpperLimit">价格上限</param>
        public void OrderSendTWAP(string startTime, string endTime, int orderFreq, int limitPriceType, double PriceLowerLimit, double PriceUpperLimit, int icommondId)
        {
            var stockLst = this.BasketItemDataSource;
            // Counts the rows already submitted. Dividing it by timeDelayBatch gives each row's
            // delay batch.
            int delayCnt = 0;
            foreach (var item in stockLst)
            {
                string szSecurityID = item.StockID;
                char iExchangeID = this.GetExchangeId(item.ExchangeID);
                if (this.continsMoreShareHolder)
                {
                    ShareholderID = this.cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, InvestorsID, (ToraExchangeType)iExchangeID);
                }
                // Start and end default to the string parameters. If the delay box is checked,
                // they are replaced below by times based on the startTM and endTM members.
                var orderData = new S05CombOrderData()
                {
                    szSecurityID    = szSecurityID,
                    iExchangeID     = iExchangeID,
                    iDirection      = directionId,
                    SuanFaMing      = "TWAP",
                    szStartTime     = startTime,
                    szEndTime       = endTime,
                    iInterTime      = orderFreq,
                    InvestorID      = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket        = this.GetBasketName(TgtBasketName)
                };

                // Batch index is delayCnt / timeDelayBatch using integer division. With
                // timeDelayBatch 3 and timeDelay 60, rows 0–2 get no shift, rows 3–5 shift 60 s
                // and row 7 shifts 120 s. If timeDelayBatch is zero or negative, every row stays
                // in batch 0.
                if (ck_Twap_Delay.Checked)
                {
                    int curDelayBatchIndex = 0;
                    //计算第N批次的时间， 下单时间随机延迟功能，TWAP算法随机下单时间延迟
                    if (timeDelayBatch > 0)
                        curDelayBatchIndex = delayCnt / timeDelayBatch;

                    // Formatting as HH:mm:ss and then removing the colons gives a six-digit HHmmss
                    // string, so 09:35:00 becomes "093500".
                    string szStart = startTM.AddSeconds(timeDelay * curDelayBatchIndex).ToString("HH:mm:ss").Replace(":", "");
                    orderData.szStartTime = szStart;
                    // The end time moves by the same offset as the start. It is then passed per
                    // security and exchange through CalculateEndDelayTime before being formatted
                    // the same way.
                    DateTime endDelayTime = this.endTM.AddSeconds(timeDelay * curDelayBatchIndex);
                    //取算法结束时间 进行开市或者收盘交易时间可用检测判断
                    endDelayTime = PresenterHelper.CalculateEndDelayTime(orderData.szSecurityID,orderData.iExchangeID,endDelayTime);
                    string szEnd = endDelayTime.ToString("HH:mm:ss").Replace(":", "");
                    orderData.szEndTime = szEnd;
                }

                // The target is computed before the interval so that GetCalcateInterTime can use
                // it when the computed-interval option is chosen.
                int basketOrderVol = this.GetBasketOrderVol(item.Volume, orderData);
                orderData.iTarget = basketOrderVol;
                // The combo index selects an entry of suanfaPriceType, which is cast through
                // S05OrderPriceType to the char code. An index outside that array throws.
                orderData.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex];
                // Index 0 maps to 'a' and index 1 to 'b'. Any other index, such as -1 when nothing
                // is selected, leaves Priority at whatever S05CombOrderData starts with.
                switch (cbVolumeType.SelectedIndex)
                {
                    case 0:
                        orderData.Priority = 'a';
                        break;
                    case 1:
                        orderData.Priority = 'b';
                        break;
                }
                orderData.OrderType = 'a';
                orderData.VIPType = 'M';
                // Interval type 1 replaces the orderFreq interval with one computed from the
                // security, the algorithm name, the target volume and the direction.
                orderData.iInterTimeType = this.cbeTwapInterTime.SelectedIndex;
                if(orderData.iInterTimeType == 1)
                {
                    // Builds the code as "StockID.ExchangeID". The second flag is true only when
                    // direction index 0 is selected.
                    string szRawSecurityID = item.StockID + "."+item.ExchangeID;
                    var IsBuyOrSellFlag = rdDirection.SelectedIndex == 0 ? true : false;

                    int calcateInterTime = GetCalcateInterTime(szRawSecurityID, "TWAP", basketOrderVol, IsBuyOrSellFlag);
                    orderData.iInterTime = calcateInterTime;
                }

                //计算委托价格
                char ipriceLimitType;
                double dLowLimit,dUpLimit;
                this.CalcLimitUpAndLowerPrice(orderData, limitPriceType, PriceLowerLimit, PriceUpperLimit,out ipriceLimitType,out dLowLimit,out dUpLimit);
               
                orderData.cPriceLimitType = ipriceLimitType;//涨跌幅限制类型
                orderData.dPriceLowerLimit = dLowLimit;
                orderData.dPriceUpperLimit = dUpLimit;

                // Float ratio and tick are set only when RadioTypeShow accepts the chosen price
                // type. Otherwise both keep their initial values.
                if (RadioTypeShow((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]))
                {
                    // Index 0 treats the spinner as a percent, so 0.5 gives temp 0.005,
                    // dFloatRatio 1.005 and tick 0. Any other index keeps the ratio at 1 and uses
                    // the spinner, truncated to int, as a tick count.
                    if (cmbTwapRadioType.SelectedIndex == 0)
                    {
                        double temp = (double)(double)spTWAPRatio.Value / 100;
                        orderData.dFloatRatio = 1 + temp;
                        orderData.iPriceTick = 0;
                    }
                    else
                    {
                        orderData.dFloatRatio = 1;
                        orderData.iPriceTick = (int)spTWAPRatio.Value;
                    }
                }
          
                // TWAP uses allocation type 'c'. The retry count is -1 when retry type index 0 is
                // chosen and the spinner value otherwise.
                orderData.cAllocateType = 'c';
                int iErrorNumber = cmbTwapErroTryType.SelectedIndex == 0 ? -1 : (int)spTWAPErroNum.Value;
                orderData.iErrorNumber = iErrorNumber;
                orderData.iStatus = 'P';
                orderData.iCommand = icommondId;

                this.presenter.OprtCombOrder(orderData, SKOperationType.New, false);
                // Incremented after submission, so the first row always falls in batch 0.
                delayCnt++;
            }

        }

        /// <summary>
        /// VWAP
        /// </summary>
        /// <param name="orderFreq">下单频率</param>
        /// <param name="PriceLowerLimit">价格下限</param>
        /// <param name="PriceUpperLimit">价格上限</param>
        public void OrderSendVWAP(string startTime, string endTime, int orderFreq, int limitPriceType, double PriceLowerLimit, double PriceUpperLimit, int icommondId)
        {
            var stockLst = this.BasketItemDataSource;
            int delayCnt =0;
            foreach (var item in stockLst)
            {
                string szSecurityID = item.StockID;
                char iExchangeID = this.GetExchangeId(item.ExchangeID);

                if (this.continsMoreShareHolder)
                {
                    ShareholderID = this.cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, InvestorsID, (ToraExchangeType)iExchangeID);
                }
                // VWAP also carries a historical date range, both as the StartVWAP_Date and
                // EndVWAP_Date strings and as the raw editor values. The DateTime casts throw if
                // an editor value is null or of another type.
                var orderData = new S05CombOrderData()
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = iExchangeID,
                    iDirection = directionId,
                    SuanFaMing = "VWAP",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    szStartDate = StartVWAP_Date,
                    szEndDate = EndVWAP_Date,                    
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szStartDateTemp = (DateTime)dateVWAPStart.EditValue,
                    szEndDateTmep = (DateTime)dateVWAPEnd.EditValue,
                    szBasket = this.GetBasketName(TgtBasketName)
                };

                // Same batch stagger as TWAP, gated by its own check box. It shares the timeDelay,
                // timeDelayBatch, startTM and endTM members.
                if (ck_Vwap_Delay.Checked)
                {
                    int curDelayBatchIndex = 0;
                    //计算第N批次的时间， 下单时间随机延迟功能，TWAP算法随机下单时间延迟
                    if (timeDelayBatch > 0)
                        curDelayBatchIndex = delayCnt / timeDelayBatch;

                    string szStart = startTM.AddSeconds(timeDelay* curDelayBatchIndex).ToString("HH:mm:ss").Replace(":", "");
                    orderData.szStartTime = szStart;
                    DateTime endDelayTime = this.endTM.AddSeconds(timeDelay * curDelayBatchIndex);
                    //取算法结束时间 进行开市或者收盘交易时间可用检测判断
                    endDelayTime = PresenterHelper.CalculateEndDelayTime(orderData.szSecurityID, orderData.iExchangeID, endDelayTime);
                    string szEnd = endDelayTime.ToString("HH:mm:ss").Replace(":", "");
                    orderData.szEndTime = szEnd;
                }

                // The target is set before the interval type is read, so a computed interval (type
                // 1) can use this volume.
                int basketOrderVol = this.GetBasketOrderVol(item.Volume, orderData);
                orderData.iTarget = basketOrderVol;
                orderData.iInterTimeType = this.cbeVwapInterTime.SelectedIndex;
                if (orderData.iInterTimeType == 1)
                {
                    string szRawSecurityID = item.StockID+"."+item.ExchangeID;
                    var IsBuyOrSellFlag = rdDirection.SelectedIndex == 0 ? true : false;

                    int calcateInterTime = GetCalcateInterTime(szRawSecurityID,"VWAP", basketOrderVol, IsBuyOrSellFlag);
                    orderData.iInterTime = calcateInterTime;
                }

                // Same suanfaPriceType lookup as TWAP but driven by the VWAP price combo. An
                // out-of-range index throws.
                orderData.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex];
                switch (cbVWAPVolumeType.SelectedIndex)
                {
                    case 0:
                        orderData.Priority = 'a';  //设置为平均份
                        break;
                    case 1:
                        orderData.Priority = 'b';//设置为历史量比
                        break;
                }
                // VWAP uses order type 'b', whereas TWAP and TWAP+ use 'a'.
                orderData.OrderType = 'b';
                orderData.VIPType = 'M';
                orderData.cAllocateType = 'a';//非大宗分配方式默认为A

                //计算委托价格
                char ipriceLimitType;
                double dLowLimit, dUpLimit;
                this.CalcLimitUpAndLowerPrice(orderData, limitPriceType, PriceLowerLimit, PriceUpperLimit, out ipriceLimitType, out dLowLimit, out dUpLimit);
                
                orderData.cPriceLimitType = ipriceLimitType;//涨跌幅限制类型
                orderData.dPriceLowerLimit = dLowLimit;
                orderData.dPriceUpperLimit = dUpLimit;
              
                // Unlike TWAP, the ratio or tick is applied whatever price type is chosen, using
                // the same percent-or-ticks rule.
                if (this.cmbVwapRadioType.SelectedIndex == 0)
                {
                    double temp = (double)((double)spVWAPRatio.Value / 100);
                    orderData.dFloatRatio = 1 + temp;
                    //设置偏移比例的同时,设置报价档位
                    orderData.iPriceTick = 0;
                }
                else
                {
                    orderData.iPriceTick = (int)spVWAPRatio.Value;
                    orderData.dFloatRatio = 1;
                }

                // Index 0 gives -1. Otherwise the spinner value is truncated to an int.
                int iErrorNumber = cmbVwapErroTryType.SelectedIndex == 0 ? -1 : (int)spVWAPErroNum.Value;
                orderData.iErrorNumber = iErrorNumber;
                orderData.iStatus = 'P';
                orderData.iCommand = icommondId;

                this.presenter.OprtCombOrder(orderData, SKOperationType.New, false);
                // Advanced only after submission, so the batch shift grows only after every
                // timeDelayBatch rows.
                delayCnt++;
                Thread.Sleep(1);
            }

        }

        /// <summary>
        /// TWAP+
        /// </summary>
        /// <param name="orderFreq">下单频率</param>
        /// <param name="PriceLowerLimit">价格下限</param>
        /// <param name="PriceUpperLimit">价格上限</param>
        public void OrderSendTWAPAdd(string startTime, string endTime, int orderFreq, int limitPriceType, double PriceLowerLimit, double PriceUpperLimit, int icommondId)
        {
            var stockLst = this.BasketItemDataSource;
            int delayCnt = 0;
            foreach (var item in stockLst)
            {
                string szSecurityID = item.StockID;
                char iExchangeID = this.GetExchangeId(item.ExchangeID);
                // The "StockID.ExchangeID" code looks up the credit security record. That record
                // is used only by the round calculation below.
                string szBstrCode =  item.StockID + "." +item.ExchangeID;
                //信用证券信息
                var securityData = PresenterHelper.FindCreditSecurity(szBstrCode);
                if (this.continsMoreShareHolder)
                {
                    ShareholderID = this.cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, InvestorsID, (ToraExchangeType)iExchangeID);
                }
                var orderData = new S05CombOrderData()
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = iExchangeID,
                    iDirection = directionId,
                    SuanFaMing = "TWAP+",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket = this.GetBasketName(TgtBasketName)
                };

                // Same batch stagger as TWAP and VWAP, gated by the TWAP+ delay box.
                if (ck_TwapAdd_Delay.Checked)
                {
                    int curDelayBatchIndex = 0;
                    //计算第N批次的时间， 下单时间随机延迟功能，TWAP算法随机下单时间延迟
                    if (timeDelayBatch > 0)
                        curDelayBatchIndex = delayCnt / timeDelayBatch;

                    string szStart = startTM.AddSeconds(timeDelay * curDelayBatchIndex).ToString("HH:mm:ss").Replace(":", "");
                    orderData.szStartTime = szStart;
                    DateTime endDelayTime = this.endTM.AddSeconds(timeDelay * curDelayBatchIndex);
                    //取算法结束时间 进行开市或者收盘交易时间可用检测判断
                    endDelayTime = PresenterHelper.CalculateEndDelayTime(orderData.szSecurityID, orderData.iExchangeID, endDelayTime);
                    string szEnd = endDelayTime.ToString("HH:mm:ss").Replace(":", "");
                    orderData.szEndTime = szEnd;
                }

                // The target is set before the interval so that interval type 1 can compute from
                // it with the algorithm name "TWAP+".
                int BasketOrderVol = this.GetBasketOrderVol(item.Volume, orderData);
                orderData.iTarget = BasketOrderVol;
                orderData.iInterTimeType = this.cbeTwapAddInterTime.SelectedIndex;
                if (orderData.iInterTimeType == 1)
                {
                    string szRawSecurityID = item.StockID + "." +item.ExchangeID;
                    var IsBuyOrSellFlag = rdDirection.SelectedIndex == 0 ? true : false;

                    int calcateInterTime = GetCalcateInterTime(szRawSecurityID, "TWAP+", BasketOrderVol, IsBuyOrSellFlag);
                    orderData.iInterTime = calcateInterTime;
                }

                // TWAP+ takes its price code from its own combo through suanfaPriceType. The
                // Priority on the next line is 'a' only for volume index 0 and 'b' for any other
                // index.
                orderData.PriceType = (char)(S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex];
                orderData.OrderType = 'a';
                orderData.VIPType = 'M';

                //平均分配。。历史量比
                orderData.Priority = cbTwapAddVolumeType.SelectedIndex == 0 ? 'a' : 'b';

                //计算委托价格
                char ipriceLimitType;
                double dLowLimit, dUpLimit;
                this.CalcLimitUpAndLowerPrice(orderData, limitPriceType, PriceLowerLimit, PriceUpperLimit, out ipriceLimitType, out dLowLimit, out dUpLimit);
               
                orderData.cPriceLimitType = ipriceLimitType;//涨跌幅限制类型
                orderData.dPriceLowerLimit = dLowLimit;
                orderData.dPriceUpperLimit = dUpLimit;

                // The percent-or-ticks rule is applied unconditionally, as in VWAP. For example,
                // spinner 2 with index 0 gives dFloatRatio 1.02.
                if (cmbTwapAddRadioType.SelectedIndex == 0)
                {
                       double temp = (double)(double)spTWAPAddRatio.Value / 100;
                        orderData.dFloatRatio = 1 + temp;
                        orderData.iPriceTick = 0;
                    }
                    else
                    {
                        orderData.iPriceTick = (int)spTWAPAddRatio.Value;
                        orderData.dFloatRatio = 1;
                    }
              
                // TWAP+ sends a null allocation type. The next line maps left-volume index 1 to
                // 'a' and every other index to 'b'.
                orderData.cAllocateType = '\0';

                //剩余份额确认类型  A/B
                orderData.cFinalOrder = cbeTwapAddLeftVolTradeType.SelectedIndex == 1 ? 'a' : 'b';

                // Passes the credit security, the start and end values from the TWAP+ time editors
                // and the frequency to CalculateLeftRounds. It uses the editor values, not the
                // staggered strings, and runs before the min and max volume are derived.
                PresenterHelper.CalculateLeftRounds(securityData, (DateTime)timeTWAPAddStart.EditValue, (DateTime)timeTWAPAddEnd.EditValue, orderFreq);
                int iMinVolume, iMaxVolume;
                // The min and max come back through out parameters from the fully prepared order:
                // target, price limits, times and interval. They are then copied onto it.
                this.CalcAutoTWAPAddMinAndMaxVol(orderData, out iMinVolume, out iMaxVolume);
                orderData.iMinVolume = iMinVolume;
                orderData.iMaxVolume = iMaxVolume;
                //自动下单档位类型下标
                orderData.TwapAddAutoVolIndex = cbeTWAPAddVolumeType.SelectedIndex;

                // As with the other algorithms, every row in one call shares the status 'P' and
                // the command id.
                orderData.iStatus = 'P';
                orderData.iCommand = icommondId;
                this.presenter.OprtCombOrder(orderData, SKOperationType.New, false);
                delayCnt++;
                Thread.Sleep(1);
            }
          
        }

        /// <summary>
        /// Iceberg
        /// </summary>
        /// <param name="orderFreq">下单频率</param>
        public void OrderSendICE(string startTime, string endTime, int orderFreq, int icommondId)
        {
            // Iceberg sets no price limits, no delay stagger and no interval type. It uses only
            // the parameter times and frequency.
            var stockLst = this.BasketItemDataSource;
            foreach (var item in stockLst)
            {
                string szSecurityID = item.StockID;
                char iExchangeID = this.GetExchangeId(item.ExchangeID);

                if (this.continsMoreShareHolder)
                {
                    ShareholderID = this.cmbShareHolder.Text;
                }
                else
                {
                    ShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, InvestorsID, (ToraExchangeType)iExchangeID);
                }
                var orderData = new S05CombOrderData()
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = iExchangeID,
                    iDirection = directionId,
                    SuanFaMing = "Iceberg",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    InvestorID = InvestorsID,
                    ShareHolderID = ShareholderID,
                    szBasket = this.GetBasketName(TgtBasketName)
                };
                // The target volume is computed from the row's volume and the order as built so
                // far.
                int basketOrderVol = this.GetBasketOrderVol(item.Volume, orderData);

                orderData.iTarget = basketOrderVol;

                // Price combo index 0 gives '1', 1 gives '6' and 2 gives 'b'. Any other index
                // leaves PriceType at its initial value.
                switch (cbICEPriceType.SelectedIndex)
                {
                    case 0: //LMT
                        orderData.PriceType = '1';
                        break;
                    case 1:
                        orderData.PriceType = '6';
                        break;
                    case 2:
                        orderData.PriceType = 'b';
                        break;
                }

                // Volume combo index 0 gives send type 1 and index 1 gives 2. Other indexes leave
                // SendType unchanged.
                switch (cbICEVolumeType.SelectedIndex)
                {
                    case 0://随机
                        orderData.SendType = 1;
                        break;
                    case 1://自定义
                        orderData.SendType = 2;
                        break;
                }

                // The max equals the min unless radio index 1 is chosen. So min 100 and max 500
                // with index 1 gives a 100–500 range, while index 0 gives 100–100.
                int minVolume = (int)spinICEMinVolume.Value;
                int maxVolume = minVolume;
                if (rg_VolumeType.SelectedIndex == 1)
                {
                    maxVolume = (int)spinICEMaxVolume.Value;
                }

                orderData.iMinVolume = minVolume;
                orderData.iMaxVolume = maxVolume;

                // Same percent-or-ticks rule as the other algorithms. A tick spinner of 3 gives
                // iPriceTick 3 and a ratio of 1.
                if (cmbIceRadioType.SelectedIndex == 0)
                {
                    double temp = (double)(double)spinICEPriceTick.Value / 100;
                    orderData.dFloatRatio = 1 + temp;
                    orderData.iPriceTick = 0;
                }
                else
                {
                    orderData.iPriceTick = (int)spinICEPriceTick.Value;
                    orderData.dFloatRatio = 1;
                }
                // Order type 'd', VIP 'M' and Priority 'a' are fixed for every Iceberg row,
                // whatever the volume combo holds.
                orderData.OrderType = 'd';
                orderData.VIPType = 'M';
                orderData.Priority = 'a';
                orderData.iStatus = 'P';
                orderData.iCommand = icommondId;

                // Submitted as a new order. A brief sleep follows before the next row.
                this.presenter.OprtCombOrder(orderData, SKOperationType.New, false);

                Thread.Sleep(1);
            }

        }
      
     
    }
}
