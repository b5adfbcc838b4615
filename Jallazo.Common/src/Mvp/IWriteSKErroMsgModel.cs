/*
 * Model contract with one method that writes an SKErroMsgData record.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IWriteSKErroMsgModel
    {
        void WriteSKErroMsg(SKErroMsgData data);
    }
}
