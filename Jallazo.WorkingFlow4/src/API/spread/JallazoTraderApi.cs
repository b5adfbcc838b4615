/*
 * Sends spread-order and conditional-order requests to HTTP endpoints whose base addresses come
 * from AppConfig, as form-urlencoded POST bodies built by hand. Each public method adds a fixed
 * path to one of two base URLs, joins the request fields into name=value pairs separated by '&',
 * and posts them through ApiHttpRequest.HttpPostResult. Any non-empty reply is deserialized with
 * JsonHelper into the method's response type. Insert and action requests are first written to the
 * trade trace by one of four private overloads, while queries and reset are not logged. Every
 * method returns only after the post call has produced its result string.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Linq;
using System.Net;
using System.Text;

namespace Jallazo.WorkingFlow4.API.spread
{
    /// <summary>
    /// 监控中心式的交易员的API
    /// </summary>
    public class JallazoTraderApi
    {

        /// <summary>
        /// 提交期转现的订单
        /// </summary>
        /// <param name="orderField">期转现输入值</param>
        /// <returns>响应</returns>
        public JallazoSpreadRsp SpreadOrderInsert(JallazoInputSpreadOrderField orderField)
        {
            // A null field returns null before any URL is built, so no log entry or HTTP call is
            // made.
            if (orderField == null) return null;
            // Spread endpoints share the Jallazo_SpreadOrder_Url base; this path is the insert
            // endpoint.
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url + "/insert-kcs";
            StringBuilder sb = new StringBuilder();

            // Each pair ends in '&' except the last one appended, so the body has no trailing
            // separator; values other than info are appended as they are, so they must not contain
            // '&' or '='.
            sb.Append("phone=" + orderField.phone + "&");
            sb.Append("investorId=" + orderField.investorId + "&");
            sb.Append("brokerId=" + orderField.brokerId + "&");
            sb.Append("brokerCode=" + orderField.brokerCode + "&");
            sb.Append(string.Format("t={0}&", orderField.t));
            sb.Append("spreadInstrumentId=" + orderField.spreadInstrumentId + "&");
            sb.Append("nearbyInstrument=" + orderField.nearbyInstrument + "&");
            sb.Append("backInstrument=" + orderField.backInstrument + "&");
            sb.Append("limitPrice=" + orderField.limitPrice + "&");
            sb.Append("spreadVolume=" + orderField.spreadVolume + "&");
            sb.Append("priceTick=" + orderField.priceTick + "&");
            sb.Append("spreadDirection=" + orderField.spreadDirection + "&");
            sb.Append("hotLeg=" + orderField.hotLeg + "&");
            // info is URL-encoded because it is the free-text field; with info "a b" this pair
            // becomes "info=a+b&".
            sb.Append("info=" + WebUtility.UrlEncode(orderField.info) + "&");
            sb.Append("key=" + orderField.key + "&");

            // The eight position fields go through string.Format, so each is written with its
            // default ToString form; the last pair drops the '&' that closes the body.
            sb.Append(string.Format("nearbyInstrumentLongYDPosition={0}&", orderField.nearbyInstrumentLongYDPosition));
            sb.Append(string.Format("nearbyInstrumentLongTDPosition={0}&", orderField.nearbyInstrumentLongTDPosition));
            sb.Append(string.Format("backInstrumentLongYDPosition={0}&", orderField.backInstrumentLongYDPosition));
            sb.Append(string.Format("backInstrumentLongTDPosition={0}&", orderField.backInstrumentLongTDPosition));
            sb.Append(string.Format("nearbyInstrumentShortYDPosition={0}&", orderField.nearbyInstrumentShortYDPosition));
            sb.Append(string.Format("nearbyInstrumentShortTDPosition={0}&", orderField.nearbyInstrumentShortTDPosition));
            sb.Append(string.Format("backInstrumentShortYDPosition={0}&", orderField.backInstrumentShortYDPosition));
            sb.Append(string.Format("backInstrumentShortTDPosition={0}", orderField.backInstrumentShortTDPosition));

            // Logging happens before the post, so the trace records the request even when the HTTP
            // call yields nothing; overload resolution picks the spread-order logger from the
            // static type of orderField.
            LogOrder(orderField);
            // The same form-urlencoded content type is used for every request in this class.
            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadRsp ret = null;
            // A null or empty reply leaves ret as null, so callers get null both for a null input
            // and for an empty reply.
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadRsp>(result);
            }
            return ret;
        }

        /// <summary>
        /// 撤销一个期转现
        /// </summary>
        /// <param name="fld">期转现的撤销操作字段</param>
        /// <returns>响应</returns>
        public JallazoSpreadRsp SpreadOrderAction(JallazoInputSpreadActionField fld)
        {
            // Null input returns null early, as with the insert methods.
            if (fld == null) return null;
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url + "/action";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("spreadInstrumentId=" + fld.spreadInstrumentId + "&");
            sb.Append(string.Format("t={0}&", fld.t));
            // spreadOrderId is the final pair and names the order to cancel; with t=5 and id 42
            // the body ends "...&t=5&spreadOrderId=42".
            sb.Append("spreadOrderId=" + fld.spreadOrderId);

            // The action overload is chosen here because fld is a JallazoInputSpreadActionField.
            LogOrderAction(fld);
            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadRsp ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadRsp>(result);
            }
            return ret;

        }

        /// <summary>
        /// 查询期转现订单
        /// </summary>
        /// <param name="fld">查询期转现订单请求数据</param>
        /// <returns>响应</returns>
        public JallazoSpreadOrderData QrySpreadOrder(JallazoSpreadQry fld)
        {
            // No null guard here, so fld must be non-null; the same holds for the other query
            // methods and reset.
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url + "/nottraded/query";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("spreadInstrumentId=" + fld.spreadInstrumentId + "&");
            // The body carries identity, instrument and t only, so this query asks for the
            // not-traded orders under that spread instrument.
            sb.Append(string.Format("t={0}", fld.t));

            // Queries are not traced; only the HTTP post and deserialization happen.
            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadOrderData ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadOrderData>(result);
            }
            return ret;
        }

        /// <summary>
        /// 查询成交
        /// </summary>
        /// <param name="fld">查询期转现成交</param>
        /// <returns>响应</returns>
        public JallazoSpreadTradeData QrySpreadTrade(JallazoSpreadQry fld)
        {
            // Same body layout as the order query, sent to the trade query path and read back as
            // trade data.
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url + "/trade/query";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("spreadInstrumentId=" + fld.spreadInstrumentId + "&");
            sb.Append(string.Format("t={0}", fld.t));

            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadTradeData ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadTradeData>(result);
            }
            return ret;
        }

        /// <summary>
        /// 查询持仓
        /// </summary>
        /// <param name="fld">查询期转现持仓</param>
        /// <returns>响应</returns>
        public JallazoSpreadPositionData QrySpreadPosition(JallazoSpreadQry fld)
        {
            // Same body layout again, sent to the position query path and read back as position
            // data.
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url + "/position/query";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("spreadInstrumentId=" + fld.spreadInstrumentId + "&");
            sb.Append(string.Format("t={0}", fld.t));

            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadPositionData ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadPositionData>(result);
            }
            return ret;
        }

        /// <summary>
        /// 重置期转现
        /// </summary>
        /// <param name="fld">重置期转现</param>
        /// <returns>响应</returns>
        public JallazoSpreadRsp ResetSpreadOrder(JallazoSpreadQry fld)
        {
            // Reset reuses the query field type and its body layout but deserializes into the same
            // response type as insert and action.
            string url = AppConfig.Instance.Jallazo_SpreadOrder_Url + "/reset";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("spreadInstrumentId=" + fld.spreadInstrumentId + "&");
            sb.Append(string.Format("t={0}", fld.t));

            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadRsp ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadRsp>(result);
            }
            // Reset is not logged, unlike the insert and cancel requests.
            return ret;
        }

        /// <summary>
        /// 条件单插入
        /// </summary>
        /// <param name="orderField">条件单输入值</param>
        /// <returns>响应</returns>
        public JallazoSpreadRsp CondOrderInsert(JallazoInputCondOrderField orderField)
        {
            // Conditional orders use the separate Jallazo_CondOrder_Url base, with the
            // "/kcs/insert" path.
            if (orderField == null) return null;
            string url = AppConfig.Instance.Jallazo_CondOrder_Url + "/kcs/insert";
            StringBuilder sb = new StringBuilder();

            sb.Append("phone=" + orderField.phone + "&");
            // brokerId comes before investorId here, the reverse of the spread bodies; form
            // parameters are matched by name, so the order only affects how the body reads.
            sb.Append("brokerId=" + orderField.brokerId + "&");
            sb.Append("investorId=" + orderField.investorId + "&");
            sb.Append("brokerCode=" + orderField.brokerCode + "&");
            sb.Append("instrumentId=" + orderField.instrumentId + "&");
            sb.Append("direction=" + orderField.direction + "&");
            sb.Append("combOffsetFlag=" + orderField.combOffsetFlag + "&");
            // Numeric price and volume fields use string.Format, giving each value's default
            // ToString text.
            sb.Append(string.Format("limitPrice={0}&", orderField.limitPrice));
            sb.Append(string.Format("volumeTotalOriginal={0}&", orderField.volumeTotalOriginal));
            sb.Append("contingentCondition=" + orderField.contingentCondition + "&");
            sb.Append(string.Format("conditionPrice={0}&", orderField.conditionPrice));
            // Both key and info are URL-encoded for conditional orders, whereas the spread insert
            // encodes only info.
            sb.Append("key=" + WebUtility.UrlEncode(orderField.key) + "&");
            sb.Append(string.Format("t={0}&", orderField.t));
            sb.Append("info=" + WebUtility.UrlEncode(orderField.info) + "&");
            // tradingDay closes the body without a trailing '&'.
            sb.Append("tradingDay=" + orderField.tradingDay);

            // Resolves to the conditional-order logging overload because orderField is a
            // JallazoInputCondOrderField.
            LogOrder(orderField);
            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadRsp ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadRsp>(result);
            }
            return ret;

        }

        /// <summary>
        /// 条件单撤销
        /// </summary>
        /// <param name="fld">条件单的撤销操作字段</param>
        /// <returns>响应</returns>
        public JallazoSpreadRsp CondOrderAction(JallazoInputCondActionField fld)
        {
            // Null input returns null without logging or posting.
            if (fld == null) return null;
            string url = AppConfig.Instance.Jallazo_CondOrder_Url + "/kcs/action";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append("conditionId=" + fld.conditionId + "&");
            // The body identifies the order by both conditionId and conditionOrderId.
            sb.Append(string.Format("conditionOrderId={0}&", fld.conditionOrderId));
            sb.Append(string.Format("t={0}", fld.t));

            // Picks the conditional-action overload of LogOrderAction from the static type of fld.
            LogOrderAction(fld);
            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoSpreadRsp ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoSpreadRsp>(result);
            }
            return ret;

        }

        /// <summary>
        /// 查询条件单
        /// </summary>
        /// <param name="fld">查询条件单请求数据</param>
        /// <returns>响应</returns>
        public JallazoCondOrderData QryCondOrder(JallazoCondOrderQry fld)
        {
            // The query path hangs directly off the conditional-order base and sends no instrument
            // filter, only identity and t.
            string url = AppConfig.Instance.Jallazo_CondOrder_Url + "/query";
            StringBuilder sb = new StringBuilder();
            sb.Append("phone=" + fld.phone + "&");
            sb.Append("brokerId=" + fld.brokerId + "&");
            sb.Append("brokerCode=" + fld.brokerCode + "&");
            sb.Append("investorId=" + fld.investorId + "&");
            sb.Append(string.Format("t={0}", fld.t));

            string result = ApiHttpRequest.HttpPostResult(url, contentType, sb.ToString());
            JallazoCondOrderData ret = null;
            if (!string.IsNullOrEmpty(result))
            {
                ret = JsonHelper.DeserializeAppData<JallazoCondOrderData>(result);
            }
            return ret;
        }

        /// <summary>
        /// Builds a single bracketed trace line for a spread insert and records it through
        /// TraceHelper.Default.Trade.
        /// </summary>
        private void LogOrder(JallazoInputSpreadOrderField fld)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("SpreadOrderInsert:");
            // The line is a subset of the request: the leg instruments, spreadDirection, info and
            // key are not recorded.
            sb.Append("[phone: " + fld.phone + "]");
            sb.Append("[investorId: " + fld.investorId + "]");
            sb.Append("[brokerId: " + fld.brokerId + "]");
            sb.Append("[brokerCode: " + fld.brokerCode + "]");

            sb.Append(string.Format("[t: {0}]", fld.t));
            sb.Append("[spreadInstrumentId: " + fld.spreadInstrumentId + "]");

            sb.Append("[limitPrice: " + fld.limitPrice + "]");
            sb.Append("[spreadVolume: " + fld.spreadVolume + "]");
            sb.Append("[priceTick: " + fld.priceTick + "]");
            sb.Append("[hotLeg: " + fld.hotLeg + "]");
            // All eight position fields are traced, in the same order as in the request body.
            sb.Append(string.Format("[nearbyInstrumentLongYDPosition: {0}]", fld.nearbyInstrumentLongYDPosition));
            sb.Append(string.Format("[nearbyInstrumentLongTDPosition: {0}]", fld.nearbyInstrumentLongTDPosition));
            sb.Append(string.Format("[backInstrumentLongYDPosition: {0}]", fld.backInstrumentLongYDPosition));
            sb.Append(string.Format("[backInstrumentLongTDPosition: {0}]", fld.backInstrumentLongTDPosition));
            sb.Append(string.Format("[nearbyInstrumentShortYDPosition: {0}]", fld.nearbyInstrumentShortYDPosition));
            sb.Append(string.Format("[nearbyInstrumentShortTDPosition: {0}]", fld.nearbyInstrumentShortTDPosition));
            sb.Append(string.Format("[backInstrumentShortYDPosition: {0}]", fld.backInstrumentShortYDPosition));
            sb.Append(string.Format("[backInstrumentShortTDPosition: {0}]", fld.backInstrumentShortTDPosition));

            TraceHelper.Default.Trade(sb.ToString());
        }

        /// <summary>
        /// Records the spread cancel request, including the spreadOrderId being cancelled.
        /// </summary>
        private void LogOrderAction(JallazoInputSpreadActionField fld)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("SpreadOrderAction:");
            sb.Append("[phone: " + fld.phone + "]");
            sb.Append("[investorId: " + fld.investorId + "]");
            sb.Append("[brokerId: " + fld.brokerId + "]");
            sb.Append("[brokerCode: " + fld.brokerCode + "]");

            sb.Append(string.Format("[t: {0}]", fld.t));
            sb.Append("[spreadInstrumentId: " + fld.spreadInstrumentId + "]");
            sb.Append("[spreadOrderId: " + fld.spreadOrderId + "]");

            TraceHelper.Default.Trade(sb.ToString());
        }

        /// <summary>
        /// Traces every field sent by CondOrderInsert; info and key are written raw, not
        /// URL-encoded.
        /// </summary>
        private void LogOrder(JallazoInputCondOrderField fld)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("CondOrderInsert:");
            sb.Append("[phone: " + fld.phone + "]");

            sb.Append("[brokerId: " + fld.brokerId + "]");
            sb.Append("[investorId: " + fld.investorId + "]");
            sb.Append("[brokerCode: " + fld.brokerCode + "]");

            sb.Append("[instrumentId: " + fld.instrumentId + "]");
            sb.Append("[direction: " + fld.direction + "]");
            sb.Append("[combOffsetFlag: " + fld.combOffsetFlag + "]");
            sb.Append(string.Format("[limitPrice: {0}]", fld.limitPrice));
            sb.Append(string.Format("[volumeTotalOriginal: {0}]", fld.volumeTotalOriginal));
            sb.Append("[contingentCondition: " + fld.contingentCondition + "]");
            sb.Append(string.Format("[conditionPrice: {0}]", fld.conditionPrice));
            sb.Append("[key: " + fld.key + "]");
            sb.Append(string.Format("[t: {0}]", fld.t));
            sb.Append("[info: " + fld.info + "]");
            sb.Append("[tradingDay: " + fld.tradingDay + "]");

            TraceHelper.Default.Trade(sb.ToString());
        }

        /// <summary>
        /// Traces the conditional cancel, including both identifiers sent in the request.
        /// </summary>
        private void LogOrderAction(JallazoInputCondActionField fld)
        {

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("CondOrderAction:");
            sb.Append("[phone: " + fld.phone + "]");

            sb.Append("[brokerId: " + fld.brokerId + "]");
            sb.Append("[brokerCode: " + fld.brokerCode + "]");
            sb.Append("[investorId: " + fld.investorId + "]");

            sb.Append("[conditionId: " + fld.conditionId + "]");
            sb.Append(string.Format("[conditionOrderId: {0}]", fld.conditionOrderId));

            sb.Append(string.Format("[t: {0}]", fld.t));

            TraceHelper.Default.Trade(sb.ToString());
        }

        /// <summary>
        /// Shared by every POST in this class and matches the name=value&amp;name=value bodies the
        /// methods build.
        /// </summary>
        private string contentType = "application/x-www-form-urlencoded";

    }
}
