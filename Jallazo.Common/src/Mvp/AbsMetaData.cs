namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 带主键的元数据基类
    /// </summary>
    public abstract class AbsMetaData
    {
        /// <summary>
        /// 由派生类提供的主键
        /// </summary>
        protected abstract string GetPrimaryKey();

        /// <summary>
        /// 主键
        /// </summary>
        public string PrimaryKey
        {
            // The key is computed on every read, so it always reflects the derived class's current
            // state.
            get { return GetPrimaryKey(); }
        }
    }
}
