namespace Jallazo.Credit
{
    /// <summary>
    /// 进程内业务缓存 (单例): 火流星窗体构造时重置的窗体样式
    /// </summary>
    public class APPBusinessCache
    {
        private static readonly APPBusinessCache instance = new APPBusinessCache();

        public static APPBusinessCache getInstance()
        {
            return instance;
        }

        /// <summary>
        /// 默认的窗体样式, -1 为未设置
        /// </summary>
        public int Defaultchangeformstyle { get; set; } = -1;
    }
}
