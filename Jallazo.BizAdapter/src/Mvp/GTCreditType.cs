namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 信用网格的错误处理方式 (BelsaRio cCreditType): 资金不足时融资买入 / 持仓不足时融券卖出的三个标志位组合, 同信用网格设置窗体的取值
    /// </summary>
    public enum GTCreditType
    {
        KMT_KMTC = 'a',
        KMTNacT = 'b',
        KMTC_KMTCP = 'c',
        KMTC_KMTCO = 'd',
        KMTNacP = 'e',
        KMTNacO = 'f',
        KMTCP_KMTCO = 'g',
        KMTNacPO = 'h',
    }
}
