namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Fund figures from the counter, all as strings in the received form, except ofss_JZ2, which
    /// is a double. The lowercase names match the fields of the response.
    /// </summary>
    public class AppCounterData
    {
        /// <summary>
        /// 资金账户
        /// </summary>
        public string zjzh { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string bz { get; set; }
        /// <summary>
        /// 折合币种
        /// </summary>
        public string zzhbz { get; set; }
        /// <summary>
        /// 账户类别
        /// </summary>
        public string zhlb { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public string zhye { get; set; }
        /// <summary>
        /// 冻结金额
        /// </summary>
        public string djje { get; set; }
        /// <summary>
        /// 可用资金
        /// </summary>
        public string kyzj { get; set; }
        /// <summary>
        /// 可取资金
        /// </summary>
        public string kqzj { get; set; }
        /// <summary>
        /// 基金(场外)市值
        /// </summary>
        public string ofss_JZ { get; set; }
        /// <summary>
        /// 期权市值
        /// </summary>
        public string zxsz { get; set; }
        /// <summary>
        /// 其他资产
        /// </summary>
        public string qtzc { get; set; }
        /// <summary>
        /// 总资产
        /// </summary>
        public string zzc { get; set; }
        /// <summary>
        /// 可用资金(期权返回)
        /// </summary>
        public string kyzj2 { get; set; }
        /// <summary>
        /// (期权返回)
        /// </summary>
        public double ofss_JZ2 { get; set; }
    }
}
