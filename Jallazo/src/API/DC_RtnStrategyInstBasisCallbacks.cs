/*
 * Collects four delegate fields, one each for the S01, S02, S03 and S06 instrument status returns,
 * in one struct.
 */
using Jallazo.Common;

namespace Jallazo.API
{
    #region  DC 风控系统中会用到的结构体数据声明

    #region ## 存放策略合约基础参数变化及初始化的数据结构
    /// <summary>
    /// 策略合约状态回报回调集合.
    /// </summary>
    struct DC_RtnStrategyInstBasisCallbacks
    {
        /// <summary>
        /// Each field stays null until a handler is assigned, as with any default struct.
        /// </summary>
        public APIDirectConnUtility.DC_S01_Rtn_InstrumentStatus dcS01RtnInstrumentStatus;
        public APIDirectConnUtility.DC_S02_Rtn_InstrumentStatus dcS02RtnInstrumentStatus;
        public APIDirectConnUtility.DC_S03_Rtn_InstrumentStatus dcS03RtnInstrumentStatus;
        public APIDirectConnUtility.DC_S06_Rtn_InstrumentStatus dcS06RtnInstrumentStatus;
    }
    #endregion
    #endregion
}
