/*
 * Gives the three custom-keyboard password boxes fixed values 0, 1 and 2.
 */
namespace Jallazo.MyAsset.deposite
{
    /// <summary>
    /// 自定义键盘输入的密码框: 转出方资金密码、银行密码、转入方资金密码
    /// </summary>
    public enum KeyBoardType
    {
        FromPass = 0,
        BankPass = 1,
        CashPass = 2
    }
}
