/*
 * Builds one Hong Kong price-tick band, either by parsing a single text line split on ":#:" or by
 * copying a trader API field struct. A band runs from BeginPrice to EndPrice in steps of PriceTick
 * and carries a group, a type and a market. Both constructors fill the same public fields. Any
 * field the text does not supply keeps its default of zero.
 */
using Jallazo.Common.structs;
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    public class APPHKPriceTickInfo
    {
        public char PriceTickID;
        public int PriceTickGroupID;
        public char PriceTickType;
        public double BeginPrice;
        public double EndPrice;
        public double PriceTick;
        public TTORATstpMarketIDType MarketID;

        /// <summary>
        /// A null or empty line returns at once, so every field keeps its default.
        /// </summary>
        public APPHKPriceTickInfo(string line)
        {
            if (string.IsNullOrEmpty(line))
            {
                return;
            }

            //"1:#:227:12:1:#:10:#:1:#:1000:#:0.500000:#:48"
            //文件编号:#:组编号:档位:精度类型:开始值:结束值:最小变动价差:市场代码:
            string[] fieldsInRow = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            // A line with no ":#:" separator splits into a single element, so nothing is parsed.
            if (fieldsInRow.Length <= 1)
            {
                return;
            }

            for (int i = 0; i < fieldsInRow.Length; i++)
            {
                string value = fieldsInRow[i];
                // The field's position picks its target. Position 0 is skipped, positions 1 to 7
                // fill the fields in declaration order, and any position after 7 is ignored.
                switch (i)
                {
                    case 0:
                        break;
                    case 1:
                        // If TryParse fails it sets its output to 0, so a malformed field stores
                        // zero instead of throwing.
                        int PriceTickIDValue = 0;
                        int.TryParse(value, out PriceTickIDValue);
                        // The parsed number is used as a character code, not a digit: "3" gives
                        // the char with code 3, not '3'.
                        PriceTickID = (char)PriceTickIDValue;
                        break;
                    case 2:
                        int GroupId = 0;
                        int.TryParse(value, out GroupId);
                        PriceTickGroupID = GroupId;
                        break;
                    case 3:
                        int priceTickType = 0;
                        int.TryParse(value, out priceTickType);
                        PriceTickType = (char)priceTickType;
                        break;
                    case 4:
                        double BeginPrice1 = 0;
                        double.TryParse(value, out BeginPrice1);
                        BeginPrice = BeginPrice1;
                        break;
                    case 5:
                        double EndPrice1 = 0;
                        double.TryParse(value, out EndPrice1);
                        EndPrice = EndPrice1;
                        break;
                    case 6:
                        double PriceTick1 = 0;
                        double.TryParse(value, out PriceTick1);
                        PriceTick = PriceTick1;
                        break;
                    case 7:
                        int marketType = 0;
                        int.TryParse(value, out marketType);
                        // The parsed integer becomes the enum member with that same numeric value.
                        MarketID = (TTORATstpMarketIDType)marketType;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the struct field by field; only MarketID needs a cast, to the enum.
        /// </summary>
        public APPHKPriceTickInfo(TSTP_TraderAPI.CTORATstpHKPriceTickInfoField pHKPriceTickInfoField)
        {
            PriceTickID = pHKPriceTickInfoField.PriceTickID;
            PriceTickGroupID = pHKPriceTickInfoField.PriceTickGroupID;
            PriceTickType = pHKPriceTickInfoField.PriceTickType;
            BeginPrice = pHKPriceTickInfoField.BeginPrice;
            EndPrice = pHKPriceTickInfoField.EndPrice;
            PriceTick = pHKPriceTickInfoField.PriceTick;
            MarketID = (TTORATstpMarketIDType)pHKPriceTickInfoField.MarketID;
        }
    }
}
