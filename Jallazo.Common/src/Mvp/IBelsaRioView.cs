/*
 * Declares the callbacks a BelsaRio screen exposes, so that securities, records, stock orders,
 * fills, initial parameters, per-operation results, error messages and assets can be pushed into
 * it. Record updates and operation results also carry the SKOperationType that produced them.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IBelsaRioView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void UpdateLKSecurity(List<AppInstrumentData> data);

        void UpdateBelsaRio(BelsaRioRecordData recordData, SKOperationType type);

        void UpdateStkOrder(AppToraOrderData order);

        void UpdateStkTrade(AppCommonFillData trade);

        void UpdateBelsaRioInitParm(BelsaRioParm parmJason);

        void ShowMsg(string msg);

        void UpdateSTKTradeIfo(int seqId, string prmKey, bool isSucced, SKOperationType operationType, string msg);

        void UpdateEroMsg(SKErroMsgData data);

        /// <summary>
        /// The parameter is an untyped Object, so an implementation must check its runtime type
        /// before using it.
        /// </summary>
        void UpdateAssets(Object data);

        /// <summary>
        /// /持仓更新回调
        /// </summary>
        void OnPositionUpdated();
        void UpdateToraOrderFundDetail();
    }
}
