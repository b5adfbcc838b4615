/*
 * Declares four small model contracts, each pairing a list getter with update events. IS15Model
 * and IS16Model have identical BelsaRio members, IS21Model covers auto debt trades, and
 * ISKErroMsgModel has a change event but no failure event.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IS15Model
    {
        event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;

        List<BelsaRioRecordData> GetCurSkBelsaRios();
    }

    public interface IS16Model
    {
        event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioChanged;
        event EventHandler<SkGTTeadeModelEventArgs> SkBelsaRioOprtFailed;

        List<BelsaRioRecordData> GetCurSkBelsaRios();
    }

    public interface IS21Model
    {
        event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeChanged;
        event EventHandler<SkAutoDebtTradeModelEventArgs> SkAutoDebtTradeOprtFailed;

        List<AutoDebtData> GetCurAutoDebtTrades();
    }

    public interface ISKErroMsgModel
    {
        event EventHandler<SKErroMsgUpdateModelEventArgs> SKErroMsgDataChanged;

        List<SKErroMsgData> GetSKErroMsgList();
    }
}
