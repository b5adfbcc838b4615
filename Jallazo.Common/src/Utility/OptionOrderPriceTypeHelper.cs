/*
 * Keeps the list of order-type labels offered for an option, chosen by its exchange. The
 * constructor builds two fixed label lists once. UpdateSecurity picks list 0 when IsSSESecurity is
 * true and list 1 otherwise, copies that list into UsingCombination, and returns whether the
 * selection changed so the caller knows to refresh. UsingCombination stays the same list instance
 * and is refilled in place.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    public sealed class OptionOrderPriceTypeHelper
    {
        /// <summary>
        /// Because the list is cleared and refilled rather than replaced, a caller holding this
        /// reference sees each update. Its contents change only when the selected id changes.
        /// </summary>
        public List<string> UsingCombination { get; } = new List<string>();
        /// <summary>
        /// -1 means nothing has been selected yet, so the first UpdateSecurity call always fills
        /// the list and returns true.
        /// </summary>
        private int usingCombID = -1;
        /// <summary>
        /// Holds the outcome of the most recent updateUsingCombination call; UpdateSecurity returns
        /// it.
        /// </summary>
        private bool hasUsingCombinationChanged = false;
        #region 期权报单类型
        /// <summary>
        /// 上海证券交易所
        /// </summary>
        private readonly List<string> optCombSHComm = null;
        /// <summary>
        /// 深圳证券交易所
        /// </summary>
        private readonly List<string> optCombSZComm = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 类OptionOrderPriceTypeHelper构造函数
        /// </summary>
        public OptionOrderPriceTypeHelper()
        {
            optCombSHComm = new List<string>();
            optCombSZComm = new List<string>();
            GenOPTCombinations();
        }

        /// <summary>
        /// 生成期权市价指令组合
        /// </summary>
        private void GenOPTCombinations()
        {
            // The lists are not cleared here, so this only fills them correctly on the single call
            // from the constructor.
            optCombSHComm.Add("限价");
            optCombSHComm.Add("限价 FOK");
            optCombSHComm.Add("市价转限价");
            optCombSHComm.Add("市价 FOK");
            optCombSHComm.Add("市价 FAK");

            optCombSZComm.Add("限价");
            optCombSZComm.Add("限价 FOK");
            optCombSZComm.Add("市价 FOK");
            optCombSZComm.Add("市价 FAK");
            optCombSZComm.Add("对手方最优");
            optCombSZComm.Add("本方最优");
            optCombSZComm.Add("最优五档即时成交剩余撤销");
        }
        #endregion

        #region public Func
        /// <summary>
        /// 当证券代码发生变化时，更新使用的报单方式组合
        /// </summary>
        /// <param name="security" type="Security">
        ///     <para>当前的期权证券</para>
        /// </param>
        /// <returns>
        ///     <para>返回是否需要更新OPT的可用报单方式</para>
        ///     <para>true：需要更新</para>
        ///     <para>false：不需要更新</para>
        /// </returns>
        public bool UpdateSecurity(AppOptionSecurityData security)
        {
            // Every security for which IsSSESecurity is false gets list 1, whatever exchange it is
            // on.
            if (security.IsSSESecurity())
            {
                // Example: two SSE options in a row. The first call, starting from -1, fills the
                // list and returns true; the second returns false and leaves the list untouched.
                updateUsingCombination(0);
            }
            else
            {
                updateUsingCombination(1);
            }

            return hasUsingCombinationChanged;
        }
        #endregion

        #region private Func
        /// <summary>
        /// 由id确定使用的报单方式组合
        /// </summary>
        /// <param name="id">
        ///     <para>id == 0: optCombSHComm</para>
        ///     <para>id == 1: optCombSZComm</para>
        /// </param>
        private void updateUsingCombination(int id)
        {
            if (usingCombID == id)
            {
                hasUsingCombinationChanged = false;
                return;
            }
            usingCombID = id;
            hasUsingCombinationChanged = true;
            UsingCombination.Clear();

            switch (id)
            {
                case 0:
                    UsingCombination.AddRange(optCombSHComm);
                    break;
                case 1:
                    UsingCombination.AddRange(optCombSZComm);
                    break;
                // An unknown id leaves UsingCombination empty but still reports a change.
                // UpdateSecurity only ever passes 0 or 1.
                default:
                    break;
            }
        }
        #endregion
    }
}
