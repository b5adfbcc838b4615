/*
 * Wraps one native order-history record so that managed code can read and write its fields in
 * place. The object holds a handle to native memory and a flag that says whether it owns that
 * memory. Each property getter and setter passes the handle to a matching pelbelixPINVOKE
 * accessor, so no field value is kept on the managed side. The public constructor allocates a new
 * native record and takes ownership of it, while the internal constructor wraps a pointer obtained
 * elsewhere with whatever ownership the caller states. Dispose, the finalizer and swigRelease all
 * end in Dispose(bool), which frees the native record only when this object owns it and then
 * clears the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Ownership decides who deletes the native record. An owning wrapper deletes it on Dispose or
/// finalization, and a non-owning one only forgets the pointer. Field access is valid only while
/// the handle is non-zero.
/// </summary>
public class CQCVDCreditHistoryOrderEXField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot free the record while an accessor is still using it. It
  /// is replaced by a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on disposal. It is cleared before the
  /// delete happens, so a second Dispose or a later release never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. cMemoryOwn true gives deletion
  /// duty to this object; false leaves the record with whoever created it, and disposal then only
  /// drops the pointer.
  /// </summary>
  internal CQCVDCreditHistoryOrderEXField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields the raw handle so this record can be passed into other native calls, and leaves
  /// ownership unchanged. A null object maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditHistoryOrderEXField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out of this wrapper and returns its handle, for callers
  /// that hand the record to code that will delete it. The wrapper can no longer be used
  /// afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditHistoryOrderEXField obj) {
    if (obj != null) {
      // Only an owning wrapper may give the record away. Releasing a pointer it does not own would
      // let two parties each believe they may delete it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because the Dispose call below replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose skip the native delete. The returned
      // pointer therefore stays valid while this wrapper drops its reference.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input gives a zero handle, the same result as getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization. It frees the
  /// native record if this object still owns it.
  /// </summary>
  ~CQCVDCreditHistoryOrderEXField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so it is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read. The explicit and finalizer paths do the same work because the
  /// object holds only native memory and no managed resources.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so that two concurrent Dispose calls cannot both see a non-zero handle
    // and delete the record twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is turned off before the native delete, so even if this path is entered
          // again the record is not deleted a second time.
          pelbelixPINVOKE.delete_CQCVDCreditHistoryOrderEXField(swigCPtr);
        }
        // The handle is cleared whether or not this object owned the memory. After this, every
        // property accessor passes a zero handle to its native function.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property works the same way: the setter writes straight into the native record and the
  /// getter reads it back on each access. A getter called in a loop crosses the interop boundary on
  /// every pass.
  /// </summary>
  public string InvestorID { //投资者代码 char    ThostFtdcInvestorIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID { //证券代码 char    ThostFtdcInstrumentIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as a 32-bit int, so the value range is -2,147,483,648 to 2,147,483,647.
  /// </summary>
  public int OrderRef { //报单引用 int     最多12数字
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID { //用户代码 char    ThostFtdcUserIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code fields are plain char properties. The managed setter checks nothing, so
  /// any char is passed on to the native record.
  /// </summary>
  public char OrderPriceType { //报单价格条件 char    THOST_FTDC_OPT_AnyPrice
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderPriceType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderPriceType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction { //买卖方向 char    THOST_FTDC_D_Buy
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The combined flag fields are carried as one string each rather than as separate char
  /// properties. Any splitting into individual flags is left to the code that reads the record.
  /// </summary>
  public string CombOffsetFlag { //组合开平标志 char    [5]THOST_FTDC_OF_Java
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CombOffsetFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CombOffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string CombHedgeFlag { //组合投机套保标志 char    [5]THOST_FTDC_HF_Speculation
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The price is passed as a double with no rounding or range check on the managed side.
  /// </summary>
  public double LimitPrice { //价格 double
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Quantity fields are plain ints with no managed-side check for negative or zero values.
  /// </summary>
  public int VolumeTotalOriginal { //数量 int
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char TimeCondition { //有效期类型 char    THOST_FTDC_TC_IOC
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TimeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TimeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public char VolumeCondition { //成交量类型 char    THOST_FTDC_VC_AV
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeCondition_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeCondition_get(swigCPtr);
      return ret;
    } 
  }

  public int MinVolume { //最小成交量 int
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ForceCloseReason { //强平原因 char    THOST_FTDC_FCR_NotForceClose
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other numeric fields, this is written and read with no check or transformation on the
  /// managed side.
  /// </summary>
  public int RequestID { //请求编号 int
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID { //本地报单编号 char    630
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID and MarketID are single chars in this class, not strings, so each holds exactly one
  /// character code.
  /// </summary>
  public char ExchangeID { //交易所代码 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID { //交易所代码 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID { //股东代码 char    ThostFtdcShareholderIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID { //合约在交易所的代码 char    ThostFtdcExchangeInstIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID { //交易所交易员代码 char    10
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderSubmitStatus { //报单提交状态 char    THOST_FTDC_OSS_Accepted
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderSubmitStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times in this record are strings. No parsing or format check happens in the setter,
  /// so a malformed value reaches native memory unchanged.
  /// </summary>
  public string TradingDay { //交易日 int  8位日期字符串
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID { //报单编号 char    [30]THOST_FTDC_NumberType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderStatus { //报单状态 char    THOST_FTDC_OST_AllTraded
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType { //报单类型 char    THOST_FTDC_ORDT_Normal
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reads return whatever is stored natively at the moment of the call. The wrapper keeps no
  /// earlier value to compare against, so callers that need a change between two reports must store
  /// the earlier reading themselves.
  /// </summary>
  public int VolumeTraded { //数量 int  已成交数量，报单回报时此字段返回累计成交数量，因此不能作为报单量统计的依据，既此字段不作为此放matchQty（匹配量）的依据
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeTraded_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeTraded_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTotal { //数量 int  撤销数量存储在此字段
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_VolumeTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like TradingDay, stored as a string with no format check on the way in.
  /// </summary>
  public string InsertDate { //报单日期 int  8位日期字符串
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime { //委托时间 char  HH:mm:ss
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelTime { //撤销时间 char  HH:mm:ss
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CancelTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CancelTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveTraderID { //激活交易员 char  ThostFtdcTraderIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ActiveTraderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ActiveTraderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FrontID and SessionID are independent ints. The wrapper does not combine them or relate them
  /// to OrderRef.
  /// </summary>
  public int FrontID { //前置编号 int
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID { //会话编号 int
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserProductInfo { //用户端产品信息 string    THOST_FTDC_IP_API
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_UserProductInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_UserProductInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Status text is returned as a new managed string on each read, so changing the returned string
  /// does not change the native field.
  /// </summary>
  public string StatusMsg { //状态信息 string    [81]THOST_FTDC_SMsg_File
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Exposed as int, so callers set 1 or 0 rather than true or false, and any other int is passed
  /// through unchanged.
  /// </summary>
  public int UserForceClose { //用户强平标志 int  bool
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_UserForceClose_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_UserForceClose_get(swigCPtr);
      return ret;
    } 
  }

  public string ActiveUserID { //操作用户代码 string   
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ActiveUserID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID { //业务单元 string   
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Account and network identifiers are ordinary string properties with no masking. Whatever is
  /// set can be read back by any code holding this wrapper.
  /// </summary>
  public string AccountID { //投资者账号 string    [13]
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress { //IP地址 string 申报所有地址
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress { //Mac地址 string    MAC地址
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another single-char code, written through without a check.
  /// </summary>
  public char LotType { //应价批次 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo { //外围系统标识  string    [17]Pal字段
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo { //系统标识  string   
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo { //内部标识  int     我们自己使用的字段，存标准16字符串的parentOrderID
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string TransfereePbuID { //转托管入保存机构 int  5位
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_TransfereePbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single-char field with no managed-side check on its value.
  /// </summary>
  public char Operway { //页面操作抽文件的判断字段 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID { //所属交易部代码 string    ThostFtdcDepartmentIDType
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The two suitability-check fields and CondCheck are separate chars. Setting one does not change
  /// the others.
  /// </summary>
  public char ProperCtrlBusinessType { //适当性校验交易方向 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ProperCtrlBusinessType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ProperCtrlBusinessType_get(swigCPtr);
      return ret;
    } 
  }

  public char ProperCtrlPassFlag { //适当性校验返回标志 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ProperCtrlPassFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_ProperCtrlPassFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char CondCheck { //条件检查返回标志 char
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CondCheck_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_CondCheck_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same int-as-flag form as UserForceClose: 1 or 0 is expected, but any int is accepted.
  /// </summary>
  public int IsCacheOrder { //缓存标志 int  bool
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_IsCacheOrder_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_IsCacheOrder_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Turnover is a double kept apart from LimitPrice and the volume fields. The class does not
  /// derive it from them or check it against them.
  /// </summary>
  public double Turnover { //成交金额 double
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double RtnFloatInfo { //double 类型返回字段 double 合约单位
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_RtnFloatInfo_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_RtnFloatInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int RtnIntInfo { //int 类型预留字段 int 合约类型：回购，约定目的...；
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_RtnIntInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_RtnIntInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Device and phone fields are plain strings with no masking or format check.
  /// </summary>
  public string HDSerial { //硬盘序列号 string
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile { //手机号 string
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A date held as a string, set and read without parsing.
  /// </summary>
  public string GTDate { //合约拆分原始的到期日 string
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_GTDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_GTDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The paging counters are plain ints written by whichever side fills the record. The class does
  /// not relate PageLocate to PageTotal or check that one stays within the other.
  /// </summary>
  public int PageLocate { //缓冲区最后一笔记录所在页数
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal { //总页数
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryOrderEXField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so disposing this wrapper or letting the finalizer
  /// run deletes it. Use swigRelease to hand the record to native code instead.
  /// </summary>
  public CQCVDCreditHistoryOrderEXField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryOrderEXField(), true) {
  }

}

}
