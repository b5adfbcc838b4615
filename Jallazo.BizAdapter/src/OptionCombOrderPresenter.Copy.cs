/*
 * Pairs the account's open option legs into candidate two-leg combinations and shows them in the
 * view passed to the constructor. It also keeps that view's combination orders and combination
 * position details up to date. Option-position updates rerun the pairing; combination-detail
 * updates refresh the details; combination-order updates refresh the orders and then request
 * combination positions again. LoadIni performs all three once, and UpdateFilter stores a strategy
 * and underlying filter and reruns the pairing. Dispose detaches the three handlers and disposes
 * both models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter
{
    public class OptionCombOrderPresenter : System.IDisposable
    {
        private IOptionCombOrderView<OptionCombOrderPresenter> combOrderView;
        private PositionModel positionMdl = null;
        private TradeUpdateModel tradeMdl = null;

        public OptionCombOrderPresenter(IOptionCombOrderView<OptionCombOrderPresenter> view)
        {
            this.combOrderView = view;

            positionMdl = new PositionModel();
            positionMdl.OnOptionPositionUpdated += PositionMdl_OnOptionPositionUpdated;
            positionMdl.OnOptionCombPositionDetailUpdated += PositionMdl_OnOptionCombPositionDetailUpdated;
            tradeMdl = new TradeUpdateModel();
            tradeMdl.OnOptionCombOrderUpdated += TradeMdl_OnOptionCombOrderUpdated;
        }

        /// <summary>
        /// An order update may change combination holdings, so the orders are refreshed first and a
        /// new combination-position query is sent after.
        /// </summary>
        private void TradeMdl_OnOptionCombOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            updateCombOrderInputs();
            qryCombPositions();
        }

        private void PositionMdl_OnOptionCombPositionDetailUpdated(bool bUpdateToGui = false)
        {
            updateCombPositions();
        }

        private void PositionMdl_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            calcCombinations();
        }


        public void LoadIni()
        {
            calcCombinations();
            updateCombOrderInputs();
            qryCombPositions();
        }

        /// <summary>
        /// The value 'a' admits every strategy; any other value is compared with each strategy enum
        /// cast to char.
        /// </summary>
        private char strgFlt = 'a';
        /// <summary>
        /// This default value admits every underlying. Any other value must equal a leg's
        /// UnderlyingSecurityID for that leg to be listed.
        /// </summary>
        private string undCodeFlt = "全部";
        public void UpdateFilter(char strg, string undCode)
        {
            strgFlt = strg;
            undCodeFlt = undCode;
            calcCombinations();
        }

        /// <summary>
        /// Tests each ordered pair of distinct open legs against the six two-leg strategies in
        /// array order, and gives both legs of a match a shared combID. A matched pair is removed
        /// from the candidates, but its positions are not, so one leg can join several
        /// combinations. Example: a long call at 10 with short calls at 12 and 14 yields two
        /// LongCallSpreads that share the same long leg.
        /// </summary>
        private void calcCombinations()
        {
            var posts = new List<AppOptionPositionData>();

            var strgCombs = new TTORATstpSPCombinationStrategyType[]
            {
                TTORATstpSPCombinationStrategyType.LongCallSpreads,
                TTORATstpSPCombinationStrategyType.ShortPutSpreads,
                TTORATstpSPCombinationStrategyType.LongPutSpreads,
                TTORATstpSPCombinationStrategyType.ShortCallSpreads,
                TTORATstpSPCombinationStrategyType.StraddleStrategy,
                TTORATstpSPCombinationStrategyType.StrangleStrategy,
            };

            // Keeps only the legs for which IsSpecPosition is true and Position is above zero.
            var lAllOptPosts = positionMdl.GetOptionPositions().FindAll(x => x.IsSpecPosition() && x.Position > 0);
            // With no open legs the method returns before UpdatePositions, so the view keeps the
            // last list it was given.
            if (lAllOptPosts.Count <= 0)
                return;

            var legPerms = new List<System.Tuple<AppOptionPositionData, AppOptionPositionData>>();
            // For n legs with distinct PrimaryKey this builds n*(n-1) ordered pairs; 3 legs give
            // 6. Both orders are kept because validateComb gives leg1 and leg2 fixed roles, so at
            // most one order of a pair can match.
            lAllOptPosts.ForEach(x =>
            {
                lAllOptPosts.ForEach(y =>
                {
                    if (y.PrimaryKey != x.PrimaryKey)
                        legPerms.Add(System.Tuple.Create(x, y));
                });
            });

            var combID = 0;
            for (var ci = 0; ci < strgCombs.Length; ci++)
            {
                if (strgFlt != 'a' && strgFlt != (char)strgCombs[ci])
                    continue;

                // The loop walks backwards so that RemoveAt on a match does not shift the pairs
                // still to be visited.
                for (var pi = legPerms.Count - 1; pi >= 0; pi--)
                {
                    System.Tuple<AppOptionPositionData, AppOptionPositionData> leg2Combs = legPerms[pi];
                    if( this.validateComb(leg2Combs.Item1, leg2Combs.Item2, strgCombs[ci]))
                    {
                        // A pair rejected by the underlying filter skips RemoveAt, so it stays a
                        // candidate for the strategies that follow.
                        if (undCodeFlt != "全部" && undCodeFlt != leg2Combs.Item1.undSecurity.UnderlyingSecurityID)
                            continue;

                        combID++;
                        posts.Add(leg2Combs.Item1.ToCombPosition(combID, strgCombs[ci]));
                        posts.Add(leg2Combs.Item2.ToCombPosition(combID, strgCombs[ci]));

                        legPerms.RemoveAt(pi);
                    }
                }

            }

            //Long Calls(单边持有看涨期权)
            if (strgFlt == 'a' || strgFlt == (char)TTORATstpSPCombinationStrategyType.LongCalls)
                lAllOptPosts.FindAll(x => x.IsCallPosition() && !x.IsLongPosition()).ForEach(x =>
                {
                    // Each short call (call and not long) among the open legs gets its own row,
                    // tagged LongCalls with a fresh combID. This happens whether or not the leg
                    // was already paired above.
                    if (undCodeFlt == "全部" || undCodeFlt == x.undSecurity.UnderlyingSecurityID)
                        posts.Add(x.ToCombPosition(++combID, TTORATstpSPCombinationStrategyType.LongCalls));
                });

            combOrderView.UpdatePositions(posts);
        }

        /// <summary>
        /// Both legs must share underlying and expiry date; after that, each strategy fixes the
        /// roles of leg1 and leg2. The four spreads need leg1 long and leg2 short on one option
        /// type, with a set strike order. Straddle and Strangle need a short call as leg1 and a
        /// short put as leg2, with equal strikes or a higher call strike. Example: LongCallSpreads
        /// accepts a long call at 3.0 with a short call at 3.2, but not the reverse order.
        /// Strategies not listed return false.
        /// </summary>
        private bool validateComb(AppOptionPositionData leg1, AppOptionPositionData leg2, TTORATstpSPCombinationStrategyType strategyType)
        {
            if (leg1.undSecurity.UnderlyingSecurityID != leg2.undSecurity.UnderlyingSecurityID || leg1.undSecurity.ExpireDate != leg2.undSecurity.ExpireDate)
                return false;

            switch (strategyType)
            {
                case TTORATstpSPCombinationStrategyType.LongCallSpreads://看涨时间差期权-牛市价差期权策略:向上倾斜看涨时间差期权
                    if (leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && leg2.IsCallPosition() && leg1.undSecurity.StrikePrice < leg2.undSecurity.StrikePrice)
                    {
                        return true;
                    }
                    break;
                case TTORATstpSPCombinationStrategyType.ShortPutSpreads://做空看跌时间差期权-牛市价差期权策略:向上倾斜看跌时间差期权
                    if (leg1.IsLongPosition() && !leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice > leg2.undSecurity.StrikePrice)
                    {
                        return true;
                    }
                    break;
                case TTORATstpSPCombinationStrategyType.LongPutSpreads://持有看跌时间差期权-熊市价差期权策略:向下倾斜看跌时间差期权
                    if (leg1.IsLongPosition() && !leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice < leg2.undSecurity.StrikePrice)
                    {
                        return true;
                    }
                    break;
                case TTORATstpSPCombinationStrategyType.ShortCallSpreads://做空看涨时间差期权-熊市价差期权策略:向下倾斜看涨时间差期权
                    if (leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && leg2.IsCallPosition() && leg1.undSecurity.StrikePrice > leg2.undSecurity.StrikePrice)
                    {
                        return true;
                    }
                    break;
                case TTORATstpSPCombinationStrategyType.StraddleStrategy://跨式期权策略
                    if (!leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice == leg2.undSecurity.StrikePrice)
                    {
                        return true;
                    }
                    break;
                case TTORATstpSPCombinationStrategyType.StrangleStrategy:// 勒式期权策略
                    if (!leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice > leg2.undSecurity.StrikePrice)
                    {
                        return true;
                    }
                    break;
                default:
                    break;
            }
            return false;
        }


        /// <summary>
        /// Only sends the request; no data comes back from this call.
        /// </summary>
        private void qryCombPositions()
        {
            var lRequest = new ManageQueryPositionRequest(AppWorkingFlowType.FLOW_MANAGE_QUERY_POSITION_OPT_COMBINATION);
            AppProxyHandler.Instance.ManageQueryPosition(lRequest);
        }

        /// <summary>
        /// A null or empty detail list is not pushed, so the view keeps the previous details.
        /// </summary>
        private void updateCombPositions()
        {
            var data = this.positionMdl.GetOptionCombPositionDetails();
            if (data != null && data.Count > 0)
            {
                this.combOrderView.UpdateCombPositionDetails(data);
            }
        }

        /// <summary>
        /// A null or empty order list is not pushed, so the view keeps the previous orders.
        /// </summary>
        private void updateCombOrderInputs()
        {
            var data = this.tradeMdl.GetOptionCombOrders();
            if (data != null && data.Count > 0)
            {
                this.combOrderView.UpdateCombOrderInputs(data);
            }
        }

        public void Dispose()
        {
            this.positionMdl.OnOptionPositionUpdated -= PositionMdl_OnOptionPositionUpdated;
            this.positionMdl.OnOptionCombPositionDetailUpdated -= PositionMdl_OnOptionCombPositionDetailUpdated;
            this.positionMdl.Dispose();
            this.tradeMdl.OnOptionCombOrderUpdated -= TradeMdl_OnOptionCombOrderUpdated;
            this.tradeMdl.Dispose();
        }
    }
}
