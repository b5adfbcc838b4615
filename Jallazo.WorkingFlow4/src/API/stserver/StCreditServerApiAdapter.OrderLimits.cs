/*
 * Sends stock and credit conditional-order-limit queries to the nodes that skywayHandler returns,
 * with a normal and a rapid query for each asset type. Each method reads its node list first. When
 * that list is null or empty, it registers a query request through
 * Global.AddQryExternalSystemParam with isNeedQry set and returns without sending anything.
 * Otherwise it sends one request per node, each with a new value from
 * SequenceManager.Instance.NextSkId. The rapid methods also trace each request's return code and
 * count zero as success.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter : IDisposable
    {

        /// <summary>
        /// Queries stock limits over the S09 request; an empty node list becomes a Stock /
        /// QryStockCondOrderLimit entry marked as needing a query.
        /// </summary>
        public void QryStockCondOrderLimit()
        {
            var nodes = skywayHandler.GetStkNodeTxForCondOrderLimitQry();
            if (nodes == null || nodes.Count == 0)
            {
                Global.AddQryExternalSystemParam(
                    new Common.MetaData.AppQryExternalSystemParam()
                    {
                        AssetType = Common.AppAssetType.Stock,
                        Func = Common.MetaData.QryExternalSystemFunc.QryStockCondOrderLimit,
                        isNeedQry = true
                    });
                return;
            }

            foreach (var node in nodes)
            {
                // Each node takes its own sequence id, and the S09 call's return value is not
                // examined.
                StCreditServerUtility.ReqSK_S09_QryStockCondOrderLimit(node, SequenceManager.Instance.NextSkId);
            }
        }

        /// <summary>
        /// 星途主动查询现货快速条件单限额（S32 fast 接口，与 QryStockCondOrderLimit 共享同一节点列表，
        /// 每个节点使用新的请求序列号）。
        /// </summary>
        public void QryStockRapidCondOrderLimit()
        {
            var nodes = skywayHandler.GetStkNodeTxForCondOrderLimitQry();
            if (nodes == null || nodes.Count == 0)
            {
                Global.AddQryExternalSystemParam(
                    new Common.MetaData.AppQryExternalSystemParam()
                    {
                        AssetType = Common.AppAssetType.Stock,
                        Func = Common.MetaData.QryExternalSystemFunc.QryStockRapidCondOrderLimit,
                        isNeedQry = true
                    });
                return;
            }

            foreach (var node in nodes)
            {
                // Holding the id in seq lets the same value go into both the request and the trace
                // line, so a logged line can be matched to its request.
                int seq = SequenceManager.Instance.NextSkId;
                int ret = StCreditServerUtility.ReqSK_S32_QryStockRapidCondOrderLimit_Fast(node, seq);
                // The trace counts as successful only when ret equals 0; any other value is logged
                // as a failure, with the node and seq.
                TraceHelper.Default.Trade(ret == 0, $"星途-查询现货快速条件单限额 S32_Fast node={node} seq={seq} ret={ret}");
            }
        }

        /// <summary>
        /// Follows the stock flow, but uses the credit node list and registers a Credit /
        /// QryCreditCondOrderLimit entry when that list is empty.
        /// </summary>
        public void QryCreditCondOrderLimit()
        {
            var nodes = skywayHandler.GetCrtNodeTxForCondOrderLimitQry();
            if (nodes == null || nodes.Count == 0)
            {
                Global.AddQryExternalSystemParam(
                    new Common.MetaData.AppQryExternalSystemParam()
                    {
                        AssetType = Common.AppAssetType.Credit,
                        Func = Common.MetaData.QryExternalSystemFunc.QryCreditCondOrderLimit,
                        isNeedQry = true
                    });
                return;
            }

            foreach (var node in nodes)
            {
                // S10 is sent once per credit node, and its return value is not examined.
                StCreditServerUtility.ReqSK_S10_QryMarginCondOrderLimit(node, SequenceManager.Instance.NextSkId);
            }
        }

        /// <summary>
        /// 星途主动查询两融快速条件单限额（S33 fast 接口，与 QryCreditCondOrderLimit 共享同一节点列表，
        /// 每个节点使用新的请求序列号）。
        /// </summary>
        public void QryCreditRapidCondOrderLimit()
        {
            var nodes = skywayHandler.GetCrtNodeTxForCondOrderLimitQry();
            if (nodes == null || nodes.Count == 0)
            {
                Global.AddQryExternalSystemParam(
                    new Common.MetaData.AppQryExternalSystemParam()
                    {
                        AssetType = Common.AppAssetType.Credit,
                        Func = Common.MetaData.QryExternalSystemFunc.QryCreditRapidCondOrderLimit,
                        isNeedQry = true
                    });
                return;
            }

            foreach (var node in nodes)
            {
                int seq = SequenceManager.Instance.NextSkId;
                int ret = StCreditServerUtility.ReqSK_S33_QryMarginRapidCondOrderLimit_Fast(node, seq);
                // As with S32, only a ret of 0 is traced as success.
                TraceHelper.Default.Trade(ret == 0, $"星途-查询两融快速条件单限额 S33_Fast node={node} seq={seq} ret={ret}");
            }
        }

        public void Dispose()
        {

        }
    }
}
