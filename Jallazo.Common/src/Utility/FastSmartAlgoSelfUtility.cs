/*
 * Declares a handler for S05 TWAP volume details and eSysType, where several alias names share
 * each of four values, so those aliases compare equal.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Common.Utility
{
  public delegate void S05_UptTWAPOrderVolumeDetailHandle(S05OrderVolumeData volumeData);

  public enum eSysType
  {
      eStock = 1,
      eTora = eStock,
      STK_TS = eStock,
      eCtp = 2,
      eCTP = eCtp,
      FTD_TS = eCtp,
      eCredit = 3,
      RZR_TS = eCredit,
      eOption = 4,
      OPT_TS = eOption,
  }
}
