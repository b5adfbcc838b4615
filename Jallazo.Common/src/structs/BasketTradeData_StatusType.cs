/*
 * Declares a basket trade status enum whose only member is zero.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.structs
{
    public enum BasketTradeData_StatusType
    {
        Const_AllInit = 0,
    }
}
