/*
 * Declares writes for order, trade and related records across CTP, Tora, credit and exchange
 * option accounts, plus the Skyway request map and the Tora and credit conditional orders. Only
 * the Tora order and trade writes take an isLast flag; each other method takes a single record.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;

namespace Jallazo.Common.Mvp
{
    public interface IWriteTradeModel
    {
        void WriteCtpOrder(AppCtpOrderData data);
        void WriteToraOrder(AppToraOrderData data, bool isLast);
        /// <summary>
        /// CTP and Tora trades share the AppCommonFillData type, so one record type serves both
        /// writers.
        /// </summary>
        void WriteCtpTrade(AppCommonFillData data);
        void WriteToraTrade(AppCommonFillData data, bool isLast);
        void WriteSkywayRequestMap(RequestMap data);
        void WriteToraCondOrder(AppToraCondOrderData data);
        //信用
        void WriteCreditOrder(AppCreditOrderData data);
        void WriteCreditTrade(AppCreditTradeData data);
        void WriteCreditCondTrade(AppCreditCondOrderData data);
        void WriteCreditTransfer(AppCreditTransferData data);
        //信用简易版增加展期数据
        void WriteCreditDebtExtend(AppCreditDebtExtendData data);
        //交易所期权
        void WriteOptionOrder(AppOptionOrderData data);
        void WriteOptionTrade(AppOptionTradeData data);
        void WriteOptionExercise(AppOptionExerciseData data);
        void WriteOptionLock(AppOptionLockData data);
        void WriteOptionCombOrder(AppOptionCombOrderData data);
    }
}
