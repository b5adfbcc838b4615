/*
 * Translates between char codes and integer indexes for trade type, price type and order status;
 * each method is a standalone switch with no shared state. GetTradeTypeIndex and GetTradeTypeChar
 * run in opposite directions, as do GetPriceTypeIndex and GetPriceTypeChar. The price pair is not
 * one-to-one: several ids collapse to one char, and reading a char back also needs the market and
 * volume condition. Unmapped input yields a fallback value rather than an exception: 0, ' ', -1 or
 * '1', depending on the method.
 */
namespace Jallazo.Common.Utility
{
    public static class DescriptionApexHelper
    {
        //TradeType GeneralCode Convert TO PITRADE v07_06_02_40171_StandardERC.pdf
        public static int GetTradeTypeIndex(char type)
        {
            // Any char not listed returns 0, which callers receive in place of an error.
            switch (type)
            {
                //ExecutionReport
                case '0':
                    return 1;
                case '1':
                    return 2;
                case '2':
                    return 29;
                case '3':
                    return 30;
                case '4':
                    return 4;
                case '8':
                    return 42;
                case '9':
                    return 43;
                default:
                    return 0;
            }
        }

        //TradeType GeneralCode Convert TO PITRADE v07_06_02_40171_StandardERC.pdf
        public static char GetTradeTypeChar(int index)
        {
            switch (index)
            {
                //ExecutionReport
                case 1: return '0';
                case 2: return '1';
                case 29: return '2';
                case 30: return '3';
                // Both 14 and 41 give '4', so this direction is many-to-one.
                case 14:
                case 41: return '4';
                case 42: return '8';
                case 43: return '9';
            }
            // Every index without a case ends here; the blank char marks no mapping.
            return ' ';
        }

        //PriceType GeneralCode Convert TO PITRADE v07_06_02_40171_StandardERC.pdf
        public static char GetPriceTypeChar(int priceTypeID)
        {
            // Ids map many-to-one, e.g. 1, 2 and 104 all give '5', so GetPriceTypeIndex cannot
            // recover the original id from the char alone.
            switch (priceTypeID)
            {
                case 0: //限价单
                    return '2';
                case 1: //市价单
                case 2: //市价转限价
                case 104: //市价之限价 CFE
                    return '5';
                case 4: //止损限价
                case 101: //止损 CFE
                    return '3';
                case 5: //移动止盈止损 
                case 102: //移动止损 CFE 
                    return '6';
                // 3 and 103 are listed only to fall through to default; they and every other
                // unlisted id give the blank char.
                case 3: 
                case 103:
                default: return ' ';
            }
        }

        //PriceType Mapping
        public static int GetPriceTypeIndex(char marketId, char priceTypeId, char volumeCondition)
        {
            // The market char picks which id family comes back: markets '1' and '4' share the low
            // ids 0 to 5, market '2' gets 0 or the 10x ids, and any other market returns -1
            // whatever the price type.
            if (marketId == '1' || marketId == '4')//郑州,大连 
            {
                switch (priceTypeId)
                {
                    case '2'://限价单
                        return 0;
                    case '5'://市价单
                        // Only here does volumeCondition matter: '5' with volumeCondition '1'
                        // gives 1, and any other volumeCondition gives 2.
                        return volumeCondition == '1' ? 1 : 2;
                    case '3'://止损限价  
                        return 4;
                    case '6'://移动止盈止损
                        return 5;
                    default:
                        return -1;
                }
            }
            else if (marketId == '2')//中金
            {
                switch (priceTypeId)
                {
                    case '2'://限价单(DAY)
                        return 0;
                    case '5': //市价之限价
                        return 104;
                    case '3'://止损 
                        return 101;
                    case '6'://移动止损
                        return 102;
                    default:
                        return -1;
                }
            }
            return -1;
        }

        //TradeType GeneralCode Convert TO PITRADE v07_06_02_40171_StandardERC.pdf
        public static char GetOrderStatus(int orderStatus)
        {
            switch (orderStatus)
            {
                case 0://OrderStatus_ApiOrderReceived           
                case 10://OrderStatus_OrderReceiving
                    return '1';
                case 1://OrderStatus_Placing
                case 2://OrderStatus_Placed
                    return '2';
                case 3://OrderStatus_Canceling
                    return '7';
                case 5://OrderStatus_PlaceFailed
                    return '3';
                case 6://OrderStatus_TradeCancelled
                    return '4';
                case 7://OrderStatus_CancelFailed
                    return '5';
                case 8://OrderStatus_PartiallyFilled
                    return '6';
                case 9://OrderStatus_Cancelled  
                    return 'S';
                // Unlisted statuses, such as 4, also give '1', the same as case 0, so a caller
                // cannot tell an unknown status from a received one.
                default:
                    return '1';
            }
        }
    }
}
