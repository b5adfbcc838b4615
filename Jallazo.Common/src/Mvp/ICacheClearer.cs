/*
 * Single-method contract: ClearCache takes no arguments and returns nothing.
 */
namespace Jallazo.Common.Mvp
{
    public interface ICacheClearer //页面有缓存时 切换标签页之前要全部擦掉
    {
        void ClearCache();
    }
}
