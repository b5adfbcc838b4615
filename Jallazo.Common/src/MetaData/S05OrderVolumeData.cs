/*
 * Carries one time-stamped volume entry for a combination order. It copies the entry's time,
 * volume and order id between the S05OrderVolume and S05OrderVolumeDetail inputs and the
 * stS05OrderVolume, S05OrderVolumeDetail and stS07OrderVolume outputs. Both st structs take szTime
 * as sTime and szCombOrderID as sOrderID.
 */
using MarketDll;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
namespace Jallazo.Common.MetaData
{
    public class S05OrderVolumeData
    {
        public string szTime;
        public int iVolume;
        public string szCombOrderID;

        /// <summary>
        /// Leaves every field at its default: null strings and a volume of zero.
        /// </summary>
        public S05OrderVolumeData()
        {

        }

        public S05OrderVolumeData(S05OrderVolume pOrderVolume)
        {
            this.szTime = pOrderVolume.szTime;
            this.iVolume = pOrderVolume.iVolume;
            this.szCombOrderID = pOrderVolume.szCombOrderID;
        }

        public S05OrderVolumeData(S05OrderVolumeDetail pOrder)
        {
            this.szTime = pOrder.szTime;
            this.iVolume = pOrder.iVolume;
            this.szCombOrderID = pOrder.szCombOrderID;
        }

        public stS05OrderVolume ToMarketDllOrderVolume()
        {
            return new stS05OrderVolume
            {
                sTime = this.szTime,
                iVolume = this.iVolume,
                sOrderID = this.szCombOrderID
            };
        }

        /// <summary>
        /// Paired with the S05OrderVolumeDetail constructor, this carries all three fields back
        /// unchanged.
        /// </summary>
        public S05OrderVolumeDetail ToMarketDllOrderVolumeDetail()
        {
            return new S05OrderVolumeDetail
            {
                iVolume = this.iVolume,
                szCombOrderID = this.szCombOrderID,
                szTime = this.szTime
            };
        }

        public stS07OrderVolume ToMarketDllS07OrderVolume()
        {
            return new stS07OrderVolume
            {
                sTime = this.szTime,
                iVolume = this.iVolume,
                sOrderID = this.szCombOrderID
            };
        }
    }
}
