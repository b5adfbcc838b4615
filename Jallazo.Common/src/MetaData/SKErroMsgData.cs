/*
 * Parses an error message whose key has the form "<type char>.<strategy id>" into a strategy type,
 * an ID and the message text, and reports whether the type is one of three auto-debt kinds.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 报单错误信息材料
    /// </summary>
    public class SKErroMsgData
    {
        /// <summary>
        /// 策略Id
        /// </summary>
        public string StrategyId { get; set; }

        /// <summary>
        /// 策略类型
        /// </summary>
        public char StrategyType { get; }

        /// <summary>
        /// 枚举类型
        /// </summary>
        public AppOrderFuncType FunType
        {
            get
            {
                return (AppOrderFuncType)this.StrategyType;
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string msg { get; set; }


        /// <summary>
        /// 是否自动了结类型
        /// </summary>
        public Boolean IsAutoDebt
        {
            get
            {
                return FunType == AppOrderFuncType.AOFT_S21AutoDebt || FunType == AppOrderFuncType.AOFT_S28AutoDebt || FunType == AppOrderFuncType.AOFT_S29AutoDebt;
            }
        }



        public SKErroMsgData(stRtnErrMsg data)
        {
            if (!String.IsNullOrEmpty(data.key))
            {
                var items = data.key.Split('.');
                // Exactly one '.' is required, so "a.123" gives type 'a' and ID "123"; any other
                // key leaves all three properties unset.
                if (items.Length == 2)
                {
                    try
                    {
                        // Convert.ToChar throws unless the part is a single character. The catch
                        // then leaves StrategyType '\0' and StrategyId and msg null.
                        this.StrategyType = Convert.ToChar(items[0]);
                        this.StrategyId = items[1];
                        this.msg = data.msg;
                    }
                    catch (Exception)
                    {

                    }

                }
            }
        }
    }


}
