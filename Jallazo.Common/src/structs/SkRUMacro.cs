/*
 * Declares auto-debt status and money-type enums whose values are character codes, each labelled
 * through FieldDescription for display.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
    public enum AutoDebt_Status
    {
        [FieldDescription("新建")]
        Const_AutoDebt_INIT      ='I',
        [FieldDescription("运行")]
        Const_AutoDebt_RUN       ='R',
        [FieldDescription("触发")]
        Const_AutoDebt_TRIGGER   ='T',
        [FieldDescription("结束")]
        Const_AutoDebt_END       ='E',
        [FieldDescription("待发送")]
        Const_AutoDebt_Send      ='D',
        [FieldDescription("创建失败")]
        Const_AutoDebt_Faild     = 'F',
        /// <summary>
        /// Cancle_Fault, ConditionOrder_Failed, F, Failed and MessageFail all equal 'F', so parsing
        /// any of these names gives the same value, and mapping the value back to a name may land
        /// on any of them.
        /// </summary>
        [FieldDescription("创建失败")]Cancle_Fault = Const_AutoDebt_Faild,
        [FieldDescription("创建失败")]ConditionOrder_Failed = Const_AutoDebt_Faild,
        [FieldDescription("创建失败")]F = Const_AutoDebt_Faild,
        [FieldDescription("创建失败")]Failed = Const_AutoDebt_Faild,
        [FieldDescription("创建失败")]MessageFail = Const_AutoDebt_Faild,
        [FieldDescription("错误")]
        Const_AutoDebt_Error = 'G',
    }

    public enum AutoDebt_MoneyType
    {
        /// <summary>
        /// These two values are also char codes, 'a' and 'b', kept distinct from the status letters
        /// only by being in a separate enum.
        /// </summary>
        [FieldDescription("可用资金")]
        Const_AutoDebt_MoneyType_Auto   ='a',
        [FieldDescription("指定金额")]
        Const_AutoDebt_MoneyType_UserDefine ='b',
    }
}
