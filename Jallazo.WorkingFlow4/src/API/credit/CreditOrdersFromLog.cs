/*
 * Loads credit orders from a fixed text log file into memory and replays them to the UI as
 * successful order-row responses. A single shared instance reads the file once in its constructor,
 * stopping at the first blank line. Each line is split on '#' into at least 41 "Name: value"
 * segments, which are parsed into a CTORATstpOrderField and wrapped as an AppCreditOrderData.
 * PushCreditOrderToCache later sends each stored order through AppProxyHandler, pausing between
 * sends.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using TSTP_CreditTraderApi;

namespace Jallazo.WorkingFlow4.API.credit
{
    public class CreditOrdersFromLog
    {
        /// <summary>
        /// This is built by the static field initializer, so the log is read the first time the
        /// type is used. A missing file or a malformed line makes that first use throw a
        /// TypeInitializationException.
        /// </summary>
        public static readonly CreditOrdersFromLog Dft = new CreditOrdersFromLog();

        /// <summary>
        /// Filled only by the constructor and read by index in PushCreditOrderToCache.
        /// </summary>
        public List<AppCreditOrderData> Data = new List<AppCreditOrderData>();

        private CreditOrdersFromLog()
        {
            this.readCreditOrdersFromLog();
        }

        private void readCreditOrdersFromLog()
        {
            using (var reader = new StreamReader(@"D:\log_orders_0122.txt"))
            {
                string tx;
                while ((tx = reader.ReadLine()) != null)
                {
                    // A blank or whitespace-only line ends the read, so any lines after it are
                    // ignored.
                    if (string.IsNullOrWhiteSpace(tx))
                    {
                        break;
                    }
                    var ord = this.genCreditOrderFromTx(tx);
                    Data.Add(ord);
                }
            }

        }


        private AppCreditOrderData genCreditOrderFromTx(string tx)
        {
            // The segment positions are fixed: index 0 must be InvestorID and index 40
            // CreditDebtID. A line with fewer than 41 segments throws IndexOutOfRangeException.
            var arr = tx.Split('#');
            var InvestorID = arr[0];
            var SecurityID = arr[1];
            var OrderRef = arr[2];
            var OrderPriceType = arr[3];
            var Direction = arr[4];
            var LimitPrice = arr[5];
            var VolumeTotalOriginal = arr[6];
            var TimeCondition = arr[7];
            var VolumeCondition = arr[8];
            var ForceCloseReason = arr[9];
            var RequestID = arr[10];
            var OrderLocalID = arr[11];
            var ExchangeID = arr[12];
            var ShareholderID = arr[13];
            var OrderSubmitStatus = arr[14];
            var TradingDay = arr[15];
            var OrderSysID = arr[16];
            var OrderStatus = arr[17];
            var OrderType = arr[18];
            var VolumeTraded = arr[19];
            var VolumeCanceled = arr[20];
            var InsertDate = arr[21];
            var InsertTime = arr[22];
            var CreJson = arr[23];
            var FrontID = arr[24];
            var SessionID = arr[25];
            var UserProductInfo = arr[26];
            var StatusMsg = arr[27];
            var BusinessUnitID = arr[28];
            var AccountID = arr[29];
            var IPAddress = arr[30];
            var MacAddress = arr[31];
            var SInfo = arr[32];
            var IInfo = arr[33];
            var Operway = arr[34];
            var DepartmentID = arr[35];
            var Turnover = arr[36];
            var RtnFloatInfo = arr[37];
            var RtnIntInfo = arr[38];
            var GTDate = arr[39];
            var CreditDebtID = arr[40];
            var fldOrder = new CTORATstpOrderField();
            // String fields take the text between the first and second ':' and drop its first
            // character, e.g. "X: abc" gives "abc". A value that itself contains ':' is cut there.
            // Char fields take index 1 of that text. Numeric fields give the whole text to
            // int.Parse or double.Parse, which accept surrounding whitespace; double.Parse uses
            // the current culture.
            fldOrder.InvestorID = InvestorID.Split(':')[1].Substring(1);
            fldOrder.SecurityID = SecurityID.Split(':')[1].Substring(1);
            fldOrder.OrderRef = int.Parse(OrderRef.Split(':')[1]);
            fldOrder.OrderPriceType = OrderPriceType.Split(':')[1][1];
            fldOrder.Direction = Direction.Split(':')[1][1];
            fldOrder.LimitPrice = double.Parse(LimitPrice.Split(':')[1]);
            fldOrder.VolumeTotalOriginal = int.Parse(VolumeTotalOriginal.Split(':')[1]);
            fldOrder.TimeCondition = TimeCondition.Split(':')[1][1];
            fldOrder.VolumeCondition = VolumeCondition.Split(':')[1][1];
            fldOrder.ForceCloseReason = ForceCloseReason.Split(':')[1][1];
            fldOrder.RequestID = int.Parse(RequestID.Split(':')[1]);
            fldOrder.OrderLocalID = OrderLocalID.Split(':')[1].Substring(1);
            fldOrder.ExchangeID = ExchangeID.Split(':')[1][1];
            fldOrder.ShareholderID = ShareholderID.Split(':')[1].Substring(1);
            fldOrder.OrderSubmitStatus = OrderSubmitStatus.Split(':')[1][1];
            fldOrder.TradingDay = TradingDay.Split(':')[1].Substring(1);
            fldOrder.OrderSysID = OrderSysID.Split(':')[1].Substring(1);
            fldOrder.OrderStatus = OrderStatus.Split(':')[1][1];
            fldOrder.OrderType = OrderType.Split(':')[1][1];
            fldOrder.VolumeTraded = int.Parse(VolumeTraded.Split(':')[1]);
            fldOrder.VolumeCanceled = int.Parse(VolumeCanceled.Split(':')[1]);
            fldOrder.InsertDate = InsertDate.Split(':')[1].Substring(1);
            // InsertTime is not split on ':' like the other fields; it keeps everything from index
            // 21 of the raw segment.
            fldOrder.InsertTime = InsertTime.Substring(21);
            fldOrder.FrontID = int.Parse(FrontID.Split(':')[1]);
            fldOrder.SessionID = int.Parse(SessionID.Split(':')[1]);
            fldOrder.UserProductInfo = UserProductInfo.Split(':')[1].Substring(1);
            fldOrder.StatusMsg = StatusMsg.Split(':')[1].Substring(1);
            fldOrder.BusinessUnitID = BusinessUnitID.Split(':')[1].Substring(1);
            fldOrder.AccountID = AccountID.Split(':')[1].Substring(1);
            fldOrder.IPAddress = IPAddress.Split(':')[1].Substring(1);
            fldOrder.MacAddress = MacAddress.Split(':')[1].Substring(1);
            fldOrder.SInfo = SInfo.Split(':')[1].Substring(1);
            fldOrder.IInfo = int.Parse(IInfo.Split(':')[1]);
            fldOrder.Operway = Operway.Split(':')[1][1];
            fldOrder.DepartmentID = DepartmentID.Split(':')[1].Substring(1);
            fldOrder.Turnover = double.Parse(Turnover.Split(':')[1]);
            fldOrder.RtnFloatInfo = double.Parse(RtnFloatInfo.Split(':')[1]);
            fldOrder.RtnIntInfo = int.Parse(RtnIntInfo.Split(':')[1]);
            fldOrder.GTDate = GTDate.Split(':')[1].Substring(1);
            fldOrder.CreditDebtID = CreditDebtID.Split(':')[1].Substring(1);
            // ServerId is set to "1" for every loaded order, and the source type is then set to
            // Credit.
            var cOrd = new AppCreditOrderData(fldOrder)
            {
                ServerId = "1"
            };

            cOrd.AssignCreditOrderType(ToraOrderSourceType.Credit);
            // StatusMsg from the parsed field is also set on the wrapper explicitly.
            cOrd.StatusMsg = fldOrder.StatusMsg;
            return cOrd;
        }

        public void PushCreditOrderToCache()
        {
            // Runs synchronously and blocks its thread about 100 ms per order, e.g. 50 orders take
            // roughly 5 seconds, which is why DemoPartialTrade calls it on a task. Orders go out
            // in file order.
            for (var i = 0; i < Data.Count; i++)
            {
                var manageTradeResponse =
                    new ManageTradeResponse(AppWorkingFlowType.FinsTmpAssembledOrderRow)
                    {
                        mCreditOrder = Data[i]
                    };
                manageTradeResponse.ResponseStatus = AppResponseStatus.Success;
                // Each order travels in mCreditOrder of a FinsTmpAssembledOrderRow response marked
                // Success and is raised as a UiCallback event.
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.UiCallback, manageTradeResponse);

                Thread.Sleep(100);

            }
        }



    }
}
