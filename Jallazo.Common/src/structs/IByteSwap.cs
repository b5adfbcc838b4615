namespace Jallazo.Common.structs
{
    /// <summary>
    /// 字节序转换
    /// </summary>
    public interface IByteSwap
    {
        /// <summary>
        /// Implementers reverse byte order of their numeric fields in place; calling it twice
        /// restores the original order.
        /// </summary>
        void Swap();
    }
}
