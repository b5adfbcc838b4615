/*
 * Wraps a native condition-order record in a disposable managed object whose properties each read
 * or write one field of the native struct through TSTPPINVOKE. The record covers order parameters
 * such as price, volume and time conditions, the investor and account identity, client terminal
 * details, a primary and an appended contingent condition, and lifecycle data such as status and
 * the insert, cancel and active times. Nothing is stored on the managed side. The only managed
 * state is the native handle and an ownership flag. Native memory is released at most once, by
 * Dispose or the finalizer, and only if this wrapper owns it.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPConditionOrderField : IDisposable {
  /// <summary>
  /// Held as a HandleRef so the wrapper cannot be collected while a native accessor that was given
  /// this handle is still running. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read or change ownership. When false, disposal drops the pointer
  /// without deleting it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for both owned and borrowed pointers. The public constructor passes true, and other
  /// callers of this internal constructor choose ownership themselves.
  /// </summary>
  internal CTORATstpSPConditionOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it can accept null: a null wrapper becomes a handle holding IntPtr.Zero, which
  /// native calls receive as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPConditionOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpSPConditionOrderField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the native delete spares the finalizer thread a second,
  /// redundant pass through Dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance guards the check-then-delete sequence against a concurrent Dispose
    // call.
    lock(this) {
      // A zero handle means the struct was already released or was never set, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before delete is called. Even if that call throws, the wrapper
          // will not try to delete this pointer again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPConditionOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// TradingDay and the other string properties are passed as given, and no format or length is
  /// enforced in managed code.
  /// </summary>
  public string TradingDay { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_TradingDay_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_TradingDay_set(swigCPtr, value); } 
  }
  public string SecurityID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_SecurityID_set(swigCPtr, value); } 
  }
  /// <summary>
  /// Each accessor pair calls the native side on every access. Reading a property twice makes two
  /// native calls, and a value set here is visible to native code that shares the same struct.
  /// </summary>
  public int CondOrderRef { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CondOrderRef_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CondOrderRef_set(swigCPtr, value); } 
  }
  public char OrderPriceType { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_OrderPriceType_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_OrderPriceType_set(swigCPtr, value); } 
  }
  public char Direction { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_Direction_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_Direction_set(swigCPtr, value); } 
  }
  /// <summary>
  /// CombOffsetFlag and CombHedgeFlag are strings, unlike the single-char Direction above, so at
  /// the managed level they can hold more than one character.
  /// </summary>
  public string CombOffsetFlag { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CombOffsetFlag_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CombOffsetFlag_set(swigCPtr, value); } 
  }
  public string CombHedgeFlag { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CombHedgeFlag_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CombHedgeFlag_set(swigCPtr, value); } 
  }
  /// <summary>
  /// LimitPrice is a double, so prices travel as binary floating point and may not equal their
  /// decimal form exactly.
  /// </summary>
  public double LimitPrice { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_LimitPrice_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_LimitPrice_set(swigCPtr, value); } 
  }
  public int VolumeTotalOriginal { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_VolumeTotalOriginal_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_VolumeTotalOriginal_set(swigCPtr, value); } 
  }
  public char TimeCondition { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_TimeCondition_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_TimeCondition_set(swigCPtr, value); } 
  }
  public char VolumeCondition { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_VolumeCondition_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_VolumeCondition_set(swigCPtr, value); } 
  }
  public int MinVolume { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_MinVolume_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_MinVolume_set(swigCPtr, value); } 
  }
  public char ForceCloseReason { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_ForceCloseReason_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_ForceCloseReason_set(swigCPtr, value); } 
  }
  /// <summary>
  /// RequestID and UserForceClose are plain ints that reach the native setter with no validation.
  /// </summary>
  public int RequestID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_RequestID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_RequestID_set(swigCPtr, value); } 
  }
  public int UserForceClose { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_UserForceClose_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_UserForceClose_set(swigCPtr, value); } 
  }
  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_InvestorID_set(swigCPtr, value); } 
  }
  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_ExchangeID_set(swigCPtr, value); } 
  }
  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_ShareholderID_set(swigCPtr, value); } 
  }
  public string BusinessUnitID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_BusinessUnitID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_BusinessUnitID_set(swigCPtr, value); } 
  }
  /// <summary>
  /// The identity fields from InvestorID through AccountID only hold values, and no relationship
  /// between them is checked here.
  /// </summary>
  public string AccountID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_AccountID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_AccountID_set(swigCPtr, value); } 
  }
  /// <summary>
  /// InnerIPAddress, MacAddress, HDSerial, OuterIPAddress and OuterPort store client terminal
  /// details as given: the port as an int and the rest as strings.
  /// </summary>
  public string InnerIPAddress { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_InnerIPAddress_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_InnerIPAddress_set(swigCPtr, value); } 
  }
  public string MacAddress { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_MacAddress_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_MacAddress_set(swigCPtr, value); } 
  }
  public int CondOrderID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CondOrderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CondOrderID_set(swigCPtr, value); } 
  }
  public string TerminalInfo { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_TerminalInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_TerminalInfo_set(swigCPtr, value); } 
  }
  /// <summary>
  /// BInfo, SInfo and IInfo are passed through unchanged, as two strings and an int.
  /// </summary>
  public string BInfo { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_BInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_BInfo_set(swigCPtr, value); } 
  }
  public string SInfo { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_SInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_SInfo_set(swigCPtr, value); } 
  }
  public int IInfo { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_IInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_IInfo_set(swigCPtr, value); } 
  }
  public char OrderVolumeType { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_OrderVolumeType_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_OrderVolumeType_set(swigCPtr, value); } 
  }
  /// <summary>
  /// ContingentCondition, ConditionPrice, PriceTicks and VolumeMultiple form the primary condition
  /// group by name. Each one reads and writes its own native field.
  /// </summary>
  public char ContingentCondition { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_ContingentCondition_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_ContingentCondition_set(swigCPtr, value); } 
  }
  public double ConditionPrice { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_ConditionPrice_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_ConditionPrice_set(swigCPtr, value); } 
  }
  public int PriceTicks { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_PriceTicks_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_PriceTicks_set(swigCPtr, value); } 
  }
  public int VolumeMultiple { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_VolumeMultiple_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_VolumeMultiple_set(swigCPtr, value); } 
  }
  public int RelativeFrontID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_RelativeFrontID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_RelativeFrontID_set(swigCPtr, value); } 
  }
  public int RelativeSessionID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_RelativeSessionID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_RelativeSessionID_set(swigCPtr, value); } 
  }
  public string RelativeParam { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_RelativeParam_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_RelativeParam_set(swigCPtr, value); } 
  }
  /// <summary>
  /// AppendContingentCondition through AppendRelativeParam repeat the types of ContingentCondition,
  /// ConditionPrice and the three Relative fields (char, double, int, int, string), but they read
  /// and write distinct native fields.
  /// </summary>
  public char AppendContingentCondition { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendContingentCondition_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendContingentCondition_set(swigCPtr, value); } 
  }
  public double AppendConditionPrice { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendConditionPrice_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendConditionPrice_set(swigCPtr, value); } 
  }
  public int AppendRelativeFrontID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendRelativeFrontID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendRelativeFrontID_set(swigCPtr, value); } 
  }
  public int AppendRelativeSessionID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendRelativeSessionID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendRelativeSessionID_set(swigCPtr, value); } 
  }
  public string AppendRelativeParam { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendRelativeParam_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_AppendRelativeParam_set(swigCPtr, value); } 
  }
  /// <summary>
  /// FrontID and SessionID are separate from the Relative and AppendRelative IDs above, and each
  /// has its own accessor pair.
  /// </summary>
  public int FrontID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_FrontID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_FrontID_set(swigCPtr, value); } 
  }
  public int SessionID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_SessionID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_SessionID_set(swigCPtr, value); } 
  }
  public string DepartmentID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_DepartmentID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_DepartmentID_set(swigCPtr, value); } 
  }
  /// <summary>
  /// CondOrderStatus is one character and StatusMsg is a free string. The code stores whatever pair
  /// it is given without linking the two.
  /// </summary>
  public char CondOrderStatus { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CondOrderStatus_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CondOrderStatus_set(swigCPtr, value); } 
  }
  public string StatusMsg { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_StatusMsg_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_StatusMsg_set(swigCPtr, value); } 
  }
  public string InsertUserID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertUserID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertUserID_set(swigCPtr, value); } 
  }
  /// <summary>
  /// InsertDate and InsertTime are strings and InsertMillisec is an int, and all three are separate
  /// native fields.
  /// </summary>
  public string InsertDate { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertDate_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertDate_set(swigCPtr, value); } 
  }
  public string InsertTime { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertTime_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertTime_set(swigCPtr, value); } 
  }
  public int InsertMillisec { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertMillisec_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_InsertMillisec_set(swigCPtr, value); } 
  }
  public string CancelTime { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CancelTime_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CancelTime_set(swigCPtr, value); } 
  }
  public string CancelUserID { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_CancelUserID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_CancelUserID_set(swigCPtr, value); } 
  }
  public string ActiveTime { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_ActiveTime_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_ActiveTime_set(swigCPtr, value); } 
  }
  public char Operway { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_Operway_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_Operway_set(swigCPtr, value); } 
  }
  public string HDSerial { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_HDSerial_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_HDSerial_set(swigCPtr, value); } 
  }
  public string OuterIPAddress { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_OuterIPAddress_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_OuterIPAddress_set(swigCPtr, value); } 
  }
  public int OuterPort { 
    get { return TSTPPINVOKE.CTORATstpSPConditionOrderField_OuterPort_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpSPConditionOrderField_OuterPort_set(swigCPtr, value); } 
  }

  /// <summary>
  /// The default constructor creates a new native struct and passes ownership as true, so the
  /// object must be disposed, or left to the finalizer, for that memory to be freed.
  /// </summary>
  public CTORATstpSPConditionOrderField() : this(TSTPPINVOKE.new_CTORATstpSPConditionOrderField(), true) {
  }

}

}
