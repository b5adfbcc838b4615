/*
 * Marks a message that has a ushort field ID and can also swap its own byte order.
 */
namespace Jallazo.Common.structs
{
    /// <summary>
    /// 带域ID的报文
    /// </summary>
    public interface IFieldId : IByteSwap
    {
        ushort FieldId
        {
            get;
        }
    }
}
