namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Only ST_Login (0), ST_Logout (999) and ST_Q_IndustryCodeList (1) have fixed values. Every
    /// later member is the one before it plus one, so ST_Q_RegionCodeList is 3 and
    /// ST_Q_KChinaClosedFund is 47. Inserting or reordering a member renumbers everything after it.
    /// C# would silently let a member reach 999 and share ST_Logout's value, so watch that gap if
    /// the list grows.
    /// </summary>
    public enum MarketSectorKeyType
    {
        /// <summary>
        /// 登陆密钥
        /// </summary>
        ST_Login,
        /// <summary>
        /// 退出
        /// </summary>
        ST_Logout = 999,
        /// <summary>
        /// 行业代码表
        /// </summary>
        ST_Q_IndustryCodeList = 1,
        /// <summary>
        /// 概念代码列表
        /// </summary>
        ST_Q_ConceptionCodeList,
        /// <summary>
        /// 地区代码列表
        /// </summary>
        ST_Q_RegionCodeList,
        /// <summary>
        /// 单个行业详情
        /// </summary>
        ST_Q_SingleIndustryDetail,
        /// <summary>
        /// 概念详情
        /// </summary>
        ST_Q_SingleConceptionDetail,
        /// <summary>
        /// 单个地区详情
        /// </summary>
        ST_Q_SingleRegionDetail,
        /// <summary>
        /// 行业构成
        /// </summary>
        ST_Q_IndustryConstituents,
        /// <summary>
        /// 概念构成
        /// </summary>
        ST_Q_ConceptionConstituents,
        /// <summary>
        /// 地区构成
        /// </summary>
        ST_Q_RegionConstituents,
        /// <summary>
        /// 行业当前行情
        /// </summary>
        ST_S_IndustryCurMarket,
        /// <summary>
        /// 概念当前行情
        /// </summary>
        ST_S_ConceptionCurMarket,
        /// <summary>
        /// 地区当前行情
        /// </summary>
        ST_S_RegionCurMarket,
        /// <summary>
        /// 行业当前行情更新
        /// </summary>
        ST_U_IndustryCurMarket,
        /// <summary>
        /// 概念行情更新
        /// </summary>
        ST_U_ConceptionCurMarket,
        /// <summary>
        /// 地区行情更新
        /// </summary>
        ST_U_RegionCurMarket,
        /// <summary>
        /// 单只股票订阅
        /// </summary>
        ST_S_StockHeader,
        /// <summary>
        /// 单只股票推送
        /// </summary>
        ST_U_StockHeader,
        /// <summary>
        /// 行业指数行情检索TopN涨幅
        /// </summary>
        ST_Q_IndustryIndexUpTopNData,
        /// <summary>
        /// 行业指数行情检索TopN跌幅
        /// </summary>
        ST_Q_IndustryIndexDownTopNData,
        /// <summary>
        /// 概念指数行情检索TopN涨幅
        /// </summary>
        ST_Q_ConceptionIndexUpTopNData,
        /// <summary>
        /// 概念指数行情检索TopN跌幅
        /// </summary>
        ST_Q_ConceptionIndexDownTopNData,
        /// <summary>
        /// 行业指数行情检索TopN热门
        /// </summary>
        ST_Q_IndustryIndexHottestTopNData,
        /// <summary>
        /// 概念指数行情检索TopN热门
        /// </summary>
        ST_Q_ConceptionIndexHottestTopNData,
        /// <summary>
        /// 万得指数日行情
        /// </summary>
        ST_Q_WINDIndexDayQuotation,
        /// <summary>
        /// 自选行业分钟线
        /// </summary>
        ST_Q_IndustryIndexMinKData,
        /// <summary>
        /// 自选概念分钟线
        /// </summary>
        ST_Q_ConceptionIndexMinKData,
        /// <summary>
        /// 行业指数涨幅排名
        /// </summary>
        ST_S_IndustryIndexUpRankNData,
        /// <summary>
        /// 行业指数推送
        /// </summary>
        ST_U_IndustryIndexUpRankNData,
        /// <summary>
        /// 概念指数涨幅排名
        /// </summary>
        ST_S_ConceptionIndexUpRankNData,
        /// <summary>
        /// 概念指数推送
        /// </summary>
        ST_U_ConceptionIndexUpRankNData,
        /// <summary>
        /// These eight keep the ST_S_/ST_U_ pairing of the ranking members above, with each ST_S_
        /// member followed by its ST_U_ partner. So ST_S_IndustryIndexDownRankNData is 31 and
        /// ST_U_IndustryIndexDownRankNData is 32.
        /// </summary>
        ST_S_IndustryIndexDownRankNData,
        ST_U_IndustryIndexDownRankNData,
        ST_S_ConceptionIndexDownRankNData,
        ST_U_ConceptionIndexDownRankNData,
        ST_S_IndustryIndexUpperLimitRankNData,
        ST_U_IndustryIndexUpperLimitRankNData,
        ST_S_ConceptionIndexUpperLimitRankNData,
        ST_U_ConceptionIndexUpperLimitRankNData,
        /// <summary>
        /// 指数行情订阅
        /// </summary>
        ST_S_StockIndexData,
        /// <summary>
        /// 指数行情推送
        /// </summary>
        ST_U_StockIndexData,
        /// <summary>
        /// 股票指数分钟数据
        /// </summary>
        ST_Q_StockIndexMinkData,
        /// <summary>
        /// AH股比价数据
        /// </summary>
        ST_Q_AHRelatedSecurities,
        /// <summary>
        /// 跟投指数代码
        /// </summary>
        ST_Q_ChinaMutualFundTrackingIndex,
        /// <summary>
        /// A股涨跌家数统计
        /// </summary>
        ST_Q_AShareMDStat,
        /// <summary>
        /// 涨跌排行
        /// </summary>
        ST_Q_AShareByUpDownSection,
        /// <summary>
        /// K线数据
        /// </summary>
        ST_Q_KStockDayQuotation,
        /// <summary>
        /// 基金K线数据
        /// </summary>
        ST_Q_KChinaClosedFund
    }
}
