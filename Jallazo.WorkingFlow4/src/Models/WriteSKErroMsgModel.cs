/*
 * Passes error messages to one object resolved once from the key "SKErroMsgCache" at construction.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Forwards error messages to another IWriteSKErroMsgModel.
    /// </summary>
    class WriteSKErroMsgModel : IWriteSKErroMsgModel
    {
        private IWriteSKErroMsgModel cache;

        public WriteSKErroMsgModel()
        {
            // A result that is not an IWriteSKErroMsgModel leaves null here, so WriteSKErroMsg
            // then throws NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("SKErroMsgCache") as IWriteSKErroMsgModel;
        }
        public event EventHandler<SKErroMsgUpdateModelEventArgs> SKErroMsgDataChanged;
        public void WriteSKErroMsg(SKErroMsgData data)
        {
            cache.WriteSKErroMsg(data);
        }
    }
}
