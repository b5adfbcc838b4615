/*
 * Supplies the price-type labels for the option order panel. UpdateSecurity picks the first list
 * (id 0) for SSE securities and the second (id 1) for any other, and refills UsingCombination only
 * when that choice changes. Its return value tells the caller whether the list content was
 * replaced.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 用于生成和维护当前所显示的期权报单面板中需要显示哪些报价申报方式
    /// 然后放在 UsingCombination List 里面
    /// </summary>
    public sealed class OptionOrderPriceTypeHelper
    {

        /// <summary>
        /// Getter-only, so the same list instance is refilled in place and a bound control can keep
        /// its reference.
        /// </summary>
        public List<string> UsingCombination { get; } = new List<string>();

        /// <summary>
        /// -1 matches neither id, so the first UpdateSecurity always reports a change.
        /// </summary>
        private int usingCombID = -1;

        // 缓存所有合约组合。主要是为了所有合约可以共享同样String实例
        private readonly List<string> optCombSHComm = null;
        private readonly List<string> optCombSZComm = null;
        private bool hasUsingCombinationChanged = false;


        public OptionOrderPriceTypeHelper()
        {
            optCombSHComm = new List<string>();
            optCombSZComm = new List<string>();
            GenOPTCombinations();
        }

        /// <summary>
        /// 生成2个期权组合
        /// </summary>
        private void GenOPTCombinations()
        {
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

        public bool UpdateSecurity(AppOptionSecurityData security)
        {
            if (security.IsSSESecurity())
            {
                updateUsingCombination(0);
            }
            else
            {
                updateUsingCombination(1);
            }
            // Reflects only this call: switching from an SSE to a non-SSE security returns true,
            // and a second non-SSE security returns false.
            return hasUsingCombinationChanged;
        }

        private void updateUsingCombination(int id)
        {
            // Same list as last time, so the contents stay untouched.
            if (usingCombID == id)
            {
                hasUsingCombinationChanged = false;
                return;
            }

            usingCombID = id;
            hasUsingCombinationChanged = true;
            UsingCombination.Clear();

            // Ids other than 0 and 1 would leave the list empty; only those two are passed.
            switch (id)
            {
                case 0:
                    UsingCombination.AddRange(optCombSHComm);
                    break;
                case 1:
                    UsingCombination.AddRange(optCombSZComm);
                    break;
            }
        }
    }
}
