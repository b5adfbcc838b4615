/*
 * Holds the algorithm-name strings that the basket loader writes into SuanFaMing, including the
 * TWAP+ and Iceberg spellings.
 */
namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 算法名 (SuanFaMing 的取值), 同 AppConstantString.S05_SuanFa_*
    /// </summary>
    public static class SuanFaType
    {
        public const string TWAP = "TWAP";
        public const string TWAPAdd = "TWAP+";
        public const string VWAP = "VWAP";
        public const string POV = "POV";
        public const string Iceberg = "Iceberg";
    }
}
