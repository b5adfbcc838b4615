/*
 * Holds one user's fee settings: a first-use flag, buy and sell price-type codes, and thirteen
 * numbered fee values for each of two groups, SH and SZ. A single shared object is exposed through
 * the static Instance, and Init refreshes an object in place by copying every property from
 * another one. Code that keeps a reference to Instance therefore sees new values after Init
 * without needing a new reference.
 */
namespace Jallazo.Common.MetaData
{
    public class FundHedgeFeeData
    {
        /// <summary>
        /// The field is readonly, so the reference itself cannot be replaced, but its properties
        /// stay settable; Init is the way to refresh it as a whole.
        /// </summary>
        public static readonly FundHedgeFeeData Instance = new FundHedgeFeeData();

        public string UserId { get; set; }
        public int IsFirstUse { get; set; }
        /// <summary>
        /// Both price types hold '\0' until they are set or copied in through Init.
        /// </summary>
        public char BuyPriceType { get; set; }
        public char SellPriceType { get; set; }

        public double SHFee1 { get; set; }
        public double SHFee2 { get; set; }
        public double SHFee3 { get; set; }
        public double SHFee4 { get; set; }
        public double SHFee5 { get; set; }
        public double SHFee6 { get; set; }
        public double SHFee7 { get; set; }
        public double SHFee8 { get; set; }
        public double SHFee9 { get; set; }
        public double SHFee10 { get; set; }
        public double SHFee11 { get; set; }
        public double SHFee12 { get; set; }
        public double SHFee13 { get; set; }

        public double SZFee1 { get; set; }
        public double SZFee2 { get; set; }
        public double SZFee3 { get; set; }
        public double SZFee4 { get; set; }
        public double SZFee5 { get; set; }
        public double SZFee6 { get; set; }
        public double SZFee7 { get; set; }
        public double SZFee8 { get; set; }
        public double SZFee9 { get; set; }
        public double SZFee10 { get; set; }
        public double SZFee11 { get; set; }
        public double SZFee12 { get; set; }
        public double SZFee13 { get; set; }

        /// <summary>
        /// Copies all 30 properties one by one. A null source returns at once and leaves every
        /// current value, UserId included, unchanged. A property added to the class is not copied
        /// until a matching line is added here.
        /// </summary>
        public void Init(FundHedgeFeeData feeData)
        {
            if (feeData == null) return;
            UserId = feeData.UserId;
            IsFirstUse = feeData.IsFirstUse;
            BuyPriceType = feeData.BuyPriceType;
            SellPriceType = feeData.SellPriceType;
            SHFee1 = feeData.SHFee1;
            SHFee2 = feeData.SHFee2;
            SHFee3 = feeData.SHFee3;
            SHFee4 = feeData.SHFee4;
            SHFee5 = feeData.SHFee5;
            SHFee6 = feeData.SHFee6;
            SHFee7 = feeData.SHFee7;
            SHFee8 = feeData.SHFee8;
            SHFee9 = feeData.SHFee9;
            SHFee10 = feeData.SHFee10;
            SHFee11 = feeData.SHFee11;
            SHFee12 = feeData.SHFee12;
            SHFee13 = feeData.SHFee13;
            SZFee1 = feeData.SZFee1;
            SZFee2 = feeData.SZFee2;
            SZFee3 = feeData.SZFee3;
            SZFee4 = feeData.SZFee4;
            SZFee5 = feeData.SZFee5;
            SZFee6 = feeData.SZFee6;
            SZFee7 = feeData.SZFee7;
            SZFee8 = feeData.SZFee8;
            SZFee9 = feeData.SZFee9;
            SZFee10 = feeData.SZFee10;
            SZFee11 = feeData.SZFee11;
            SZFee12 = feeData.SZFee12;
            SZFee13 = feeData.SZFee13;
        }
    }
}
