using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.Common.Utility
{
  public delegate void S05_UptTWAPOrderVolumeDetailHandle(S05OrderVolumeData volumeData);

  /// <summary>
  /// Trading system kinds; numbering starts at 1, so 0 is not a valid value.
  /// </summary>
  public enum eSysType
  {
      eStock = 1,
      eCtp = 2,
      eCredit = 3,
      eOption = 4,
  }
}
