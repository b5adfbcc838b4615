/*
 * Pairs the account's open option legs into two-leg combination candidates for the view. It also
 * keeps the view's combination-order and combination-position-detail lists current.
 * Option-position events rerun the pairing; combination-detail events refresh the details;
 * combination-order events refresh the orders and then send a strategy-position query. LoadIni
 * runs all three steps once at start, and UpdateFilter stores the strategy and underlying filters
 * and recalculates. Dispose detaches the three handlers before it disposes the two models the
 * constructor created.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class OptionCombOrderPresenter : IDisposable
    {
        private IOptionCombOrderView<OptionCombOrderPresenter> combOrderView;
        PositionModel positionMdl = null;
        TradeUpdateModel tradeMdl = null;

        /// <summary>
        /// The value 'a' admits every strategy; other values are compared with each strategy enum
        /// cast to char. Both 'a' and '7' also enable the rows for unpaired short calls.
        /// </summary>
        char strgFlt = 'a';
        /// <summary>
        /// The default value admits every underlying; otherwise only legs whose
        /// UnderlyingSecurityID equals it are listed.
        /// </summary>
        string undCodeFlt = "全部";

        public OptionCombOrderPresenter(IOptionCombOrderView<OptionCombOrderPresenter> view)
        {
            combOrderView = view;

            positionMdl = new PositionModel();
            positionMdl.OnOptionPositionUpdated += PositionMdl_OnOptionPositionUpdated;
            positionMdl.OnOptionCombPositionDetailUpdated += PositionMdl_OnOptionCombPositionDetailUpdated;

            tradeMdl = new TradeUpdateModel();
            tradeMdl.OnOptionCombOrderUpdated += TradeMdl_OnOptionCombOrderUpdated;
        }

        // 收到组合报单回报
        private void TradeMdl_OnOptionCombOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            // Orders are refreshed before the position query goes out, because an update to a
            // combination order can change holdings.
            updateCombOrderInputs();
            qryCombPositions();
        }

        // 收到组合持仓回报
        private void PositionMdl_OnOptionCombPositionDetailUpdated(bool bUpdateToGui = false)
        {
            updateCombPositions();
        }

        // 收到期权持仓回报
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

        public void UpdateFilter(char strg, string undCode)
        {
            strgFlt = strg;
            undCodeFlt = undCode;
            calcCombinations();
        }

        /// <summary>
        /// Tests each ordered pair of open legs against the six strategies in array order, and
        /// gives both legs of a match the same combID, counting from 1. Only the matched pair is
        /// dropped from the candidates, so a leg may join more than one combination. Example: a
        /// long call at 10 with short calls at 12 and 14 yields combIDs 1 and 2, two call bull
        /// spreads that share the long leg.
        /// </summary>
        private void calcCombinations()
        {
            List<AppOptionPositionData> positionDatas = new List<AppOptionPositionData>();

            TTORATstpSPCombinationStrategyType[] strategyTypes = {
                TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_CallBullSpread,
                TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_PutBearSpread,
                TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_PutBullSpread,
                TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_CallBearSpread,
                TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_BuyStraddle,
                TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_BuyStrangle,
            };

            // 所有专属期权合约（非套利合约）持有仓位大于0必然是已开仓合约
            List<AppOptionPositionData> optPosts = positionMdl.GetOptionPositions().FindAll(x => x.IsSpecPosition() && x.Position > 0);
            // With no open legs the view is given an empty list.
            if (optPosts.Count == 0)
            {
                combOrderView.UpdatePositions(positionDatas);
                return;
            }

            // 先形成开仓的无序期权腿序列
            List<Tuple<AppOptionPositionData, AppOptionPositionData>> perms = new List<Tuple<AppOptionPositionData, AppOptionPositionData>>();
            // For example, 3 legs with distinct PrimaryKey give 6 ordered pairs. Both orders are
            // kept because validateComb gives leg1 and leg2 fixed roles.
            optPosts.ForEach(x =>
            {
                optPosts.ForEach(y =>
                {
                    if (y.PrimaryKey != x.PrimaryKey) perms.Add(Tuple.Create(x, y));
                });
            });

            // 如果可以组成组合腿持仓信息，那么输出组合腿和原始开仓单腿的持仓信息（已开仓）
            int combID = 0;
            for (int i = 0; i < strategyTypes.Length; i++)
            {
                TTORATstpSPCombinationStrategyType strategyType = strategyTypes[i];

                if (strgFlt != 'a' && strgFlt != (char)strategyType) continue;

                // Backwards iteration keeps RemoveAt from shifting the pairs not yet visited.
                for (int x = perms.Count - 1; x >= 0; x--)
                {
                    var perm = perms[x];
                    if (validateComb(perm.Item1, perm.Item2, strategyType))
                    {
                        // A pair excluded by the underlying filter is not removed, so it stays
                        // available to the later strategies.
                        if (undCodeFlt != "全部" && undCodeFlt != perm.Item1.undSecurity.UnderlyingSecurityID) continue;

                        ++combID;
                        positionDatas.Add(perm.Item1.ToCombPosition(combID, strategyType));
                        positionDatas.Add(perm.Item2.ToCombPosition(combID, strategyType));

                        perms.RemoveAt(x);
                    }
                }
            }

            // 计算卖出看涨无保护持有仓位
            if (strgFlt == 'a' || strgFlt == '7')
            optPosts.FindAll(x => x.IsCallPosition() && !x.IsLongPosition()).ForEach(x => {

                // Each short call leg gets its own row with the next combID and the Unknown
                // strategy, including legs already used in a pair above.
                if (undCodeFlt != "全部" && undCodeFlt != x.undSecurity.UnderlyingSecurityID) return;

                positionDatas.Add(x.ToCombPosition(++combID, TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_Unknown));
            });

            combOrderView.UpdatePositions(positionDatas);
        }

        /// <summary>
        /// After the shared underlying and expiry check, each strategy fixes the roles of the two
        /// legs. The four spreads need leg1 long and leg2 short on one option type, with a set
        /// strike order. Straddle and strangle need a short call as leg1 and a short put as leg2.
        /// Example: a long call at 3.0 with a short call at 3.2 passes
        /// TORA_TSTP_SPC_CallBullSpread, but the same pair in reverse order fails because leg1 must
        /// be long. Strategies not listed return false.
        /// </summary>
        private bool validateComb(AppOptionPositionData leg1, AppOptionPositionData leg2, TTORATstpSPCombinationStrategyType strategyType)
        {
            // 同期权标的的同一个月份合约
            if (leg1.undSecurity.UnderlyingSecurityID != leg2.undSecurity.UnderlyingSecurityID || leg1.undSecurity.ExpireDate != leg2.undSecurity.ExpireDate) 
                return false;

            switch (strategyType)
            {
                case TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_CallBullSpread:
                    // 买入看涨期权牛市跨式期权组合
                    if (leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && leg2.IsCallPosition() && leg1.undSecurity.StrikePrice < leg2.undSecurity.StrikePrice) {
                        return true;
                    }
                    break;

                case TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_PutBearSpread:
                    // 买入看跌期权熊市跨式期权组合
                    if (leg1.IsLongPosition() && !leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice > leg2.undSecurity.StrikePrice) {
                        return true;
                    }
                    break;

                case TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_PutBullSpread:
                    //     买入看跌期权牛市跨式期权组合
                    if (leg1.IsLongPosition() && !leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice < leg2.undSecurity.StrikePrice) {
                        return true;
                    }
                    break;

                case TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_CallBearSpread:
                    //     买入看涨期权熊市跨式期权组合
                    if (leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && leg2.IsCallPosition() && leg1.undSecurity.StrikePrice > leg2.undSecurity.StrikePrice) {
                        return true;
                    }
                    break;

                case TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_BuyStraddle:
                    //     买入跨式组合
                    if (!leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice == leg2.undSecurity.StrikePrice) {
                        return true;
                    }
                    break;

                case TTORATstpSPCombinationStrategyType.TORA_TSTP_SPC_BuyStrangle:
                    //     买入宽跨式组合
                    if (!leg1.IsLongPosition() && leg1.IsCallPosition() && !leg2.IsLongPosition() && !leg2.IsCallPosition() && leg1.undSecurity.StrikePrice > leg2.undSecurity.StrikePrice) {
                        return true;
                    }
                    break;
            }

            return false;
        }

        // 发出查询持仓请求（包含组合持仓）
        private void qryCombPositions()
        {
            // 发出查询组合持仓
            ManageQueryPositionRequest req_cmb = new ManageQueryPositionRequest(AppWorkingFlowType.WF_QRY_OPTIONSTRATEGY_POSITION);
            AppProxyHandler.Instance.ManageQueryPosition(req_cmb);
        }

        // 刷新组合持仓信息UI
        private void updateCombPositions()
        {
            List<AppOptionCombPositionDetailData> details = positionMdl.GetOptionCombPositionDetails();
            // A null detail list leaves the view showing the previous details.
            if (details != null)
            {
                combOrderView.UpdateCombPositionDetails(details);
            }
        }

        // 刷新组合报单信息UI
        // 发报单组合指令给BizService，经过报单调度[StrategyOrderHandler]成交回报后，委托，成交回报被[TradeUpdateModel]接收，并缓存，并触发组合报单状态回报事件，组合界面更新。
        private void updateCombOrderInputs()
        {
            List<AppOptionCombOrderData> orders = tradeMdl.GetOptionCombOrders();
            // A null or empty order list is not pushed, so the view keeps its previous orders. By
            // contrast, updateCombPositions does push an empty detail list.
            if (orders != null && orders.Count > 0)
            {
                combOrderView.UpdateCombOrderInputs(orders);
            }
        }

        public void Dispose()
        {
            positionMdl.OnOptionPositionUpdated -= PositionMdl_OnOptionPositionUpdated;
            positionMdl.OnOptionCombPositionDetailUpdated -= PositionMdl_OnOptionCombPositionDetailUpdated;
            positionMdl.Dispose();

            tradeMdl.OnOptionCombOrderUpdated -= TradeMdl_OnOptionCombOrderUpdated;
            tradeMdl.Dispose();
        }
    }
}
