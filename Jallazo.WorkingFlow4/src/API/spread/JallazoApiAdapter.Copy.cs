/*
 * Exposes the spread and conditional order operations through one entry object that holds a single
 * handler. It passes every request to that handler unchanged. The handler field is the only state.
 * InitApi must run before any other method, and calling it again replaces the handler. Each
 * operation checks the field before delegating and leaves any null check on its argument to the
 * handler.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jallazo.Common;
using Jallazo.Common.Cache;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow4.API.spread
{
    /// <summary>
    /// Forwards each call to a JallazoTraderHandler; until InitApi has run, every call returns
    /// silently with no request sent and no event published.
    /// </summary>
    public class JallazoApiAdapter
    {
        /// <summary>
        /// Null until InitApi assigns it. Each operation reads it once for the null check and again
        /// for the call.
        /// </summary>
        JallazoTraderHandler spreadTraderHandler;

        /// <summary>
        /// Each call replaces the handler, and the new handler builds a fresh JallazoTraderApi, so
        /// calling this again discards the previous instance.
        /// </summary>
        public void InitApi()
        {
            // Any requests or state held by the previous handler are dropped, because no reference
            // to it is kept.
            spreadTraderHandler = new JallazoTraderHandler();
        }

        public void JallazoSpreadOrderInsert(JallazoInputSpreadOrderField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            // The argument is passed as is, including null, which the handler then ignores without
            // sending a request.
            spreadTraderHandler.JallazoSpreadOrderInsert(fld);
        }

        public void JallazoSpreadOrderAction(JallazoInputSpreadActionField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.JallazoSpreadOrderAction(fld);
        }

        public void QryJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            // The order, trade and position queries take the same JallazoSpreadQry type. The
            // handler method called, not the argument, decides which kind of data comes back.
            spreadTraderHandler.QryJallazoSpreadOrder(fld);
        }

        public void QryJallazoSpreadTrade(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.QryJallazoSpreadTrade(fld);
        }

        public void QryJallazoSpreadPosition(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.QryJallazoSpreadPosition(fld);
        }

        public void ResetJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            // Reset takes the query type as its input but is handled as an order operation.
            spreadTraderHandler.ResetJallazoSpreadOrder(fld);
        }

        public void JallazoCondOrderInsert(JallazoInputCondOrderField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            // Conditional orders go through the same handler instance as spread orders.
            spreadTraderHandler.JallazoCondOrderInsert(fld);
        }

        public void JallazoCondOrderAction(JallazoInputCondActionField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.JallazoCondOrderAction(fld);
        }

        public void QryJallazoCondOrder(JallazoCondOrderQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.QryJallazoCondOrder(fld);
        }
    }
}
