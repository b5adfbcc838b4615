/*
 * Forwards spread-order and conditional-order requests to a single JallazoTraderHandler, which
 * calls the trading API and reports the results as events. InitApi must run first. Until it does,
 * the handler is null, and every request method returns without doing anything or raising an
 * error. Beyond that null guard, the adapter adds no checks of its own; checking the request
 * object and publishing outcomes are left to the handler.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow4.API.spread
{
    ///--交易API客户端
    public class JallazoApiAdapter
    {
        /// <summary>
        /// Stays null until InitApi runs; every forwarding method tests it, so any call made before
        /// initialisation is dropped silently.
        /// </summary>
        private JallazoTraderHandler spreadTraderHandler;
        // 初始化Api
        public void InitApi()
        {

            // Calling InitApi again replaces the handler, and with it the JallazoTraderApi that
            // the handler's constructor creates.
            spreadTraderHandler = new JallazoTraderHandler();

        }

        // 下达组合单
        public void JallazoSpreadOrderInsert(JallazoInputSpreadOrderField fld)
        {
            // This guard is repeated in every request method below: with no handler, the request
            // is discarded and no result event is ever published.
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.JallazoSpreadOrderInsert(fld);
        }

        // 修改组合单
        public void JallazoSpreadOrderAction(JallazoInputSpreadActionField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.JallazoSpreadOrderAction(fld);
        }

        // 查询组合单
        public void QryJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.QryJallazoSpreadOrder(fld);

        }

        // 查询组合单成交
        public void QryJallazoSpreadTrade(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.QryJallazoSpreadTrade(fld);
        }

        // 查询组合单持仓
        public void QryJallazoSpreadPosition(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.QryJallazoSpreadPosition(fld);
        }

        // 重置组合单
        public void ResetJallazoSpreadOrder(JallazoSpreadQry fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.ResetJallazoSpreadOrder(fld);
        }

        // 下达理财单
        public void JallazoCondOrderInsert(JallazoInputCondOrderField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.JallazoCondOrderInsert(fld);
        }

        // 修改理财单
        public void JallazoCondOrderAction(JallazoInputCondActionField fld)
        {
            if (spreadTraderHandler == null)
            {
                return;
            }
            spreadTraderHandler.JallazoCondOrderAction(fld);
        }

        // 查询理财单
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
