/*
 * Gives managed code access to a native record of string, char, int and double fields. It holds a
 * pointer to the native struct and forwards every property read and write to a matching
 * pelbelixPINVOKE accessor, so no field value is kept on the managed side. The public constructor
 * asks native code for a new struct and marks it owned. The internal constructor wraps an existing
 * pointer with whatever ownership the caller states. Dispose, the finalizer and swigRelease all
 * end in Dispose(bool), which frees the struct only while this wrapper owns it and then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionHistoryVarietyHoldField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. During a platform invoke call, HandleRef keeps the
  /// wrapper reachable, so the finalizer cannot free the struct while the call is still using it.
  /// It becomes a zero handle once the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native struct. It is cleared before deletion or when
  /// ownership is handed off through swigRelease, so this wrapper deletes the struct at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. With cMemoryOwn false, disposing this wrapper only forgets
  /// the pointer and leaves freeing the struct to whoever owns it.
  /// </summary>
  internal CQCVDOptionHistoryVarietyHoldField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionHistoryVarietyHoldField obj) {
    // A null wrapper maps to a zero handle, so it can be passed to a native call as a null pointer
    // instead of causing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native struct to another owner. The flag is cleared first, so the Dispose call that
  /// follows only zeroes the handle and does not delete the struct; the saved handle is then
  /// returned. Example: a wrapper built with the public constructor returns its pointer here and is
  /// left with a zero handle, while a wrapper built with cMemoryOwn false throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionHistoryVarietyHoldField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it frees an
  /// owned struct that nobody disposed explicitly.
  /// </summary>
  ~CQCVDOptionHistoryVarietyHoldField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the runtime from finalizing later; a finalizer pass would find a zero handle and do
    // nothing anyway.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls on the same object, so the owned
    // struct cannot be deleted twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, which makes every later
      // call a no-op.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so no later pass can delete the same struct again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionHistoryVarietyHoldField(swigCPtr);
        }
        // The pointer is dropped whether or not it was owned, so a non-owning wrapper also stops
        // referring to memory that may be freed elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters read the native struct on every call and setters write straight into it. Nothing is
  /// cached, so a change made to the struct by native code shows up on the next read. After Dispose
  /// these calls pass a zero handle.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single-character code stored in a char field of the native struct. It is passed through
  /// without being checked against any set of allowed values.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Currency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Currency_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyCode {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_VarietyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_VarietyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string VarietyName {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_VarietyName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_VarietyName_get(swigCPtr);
      return ret;
    } 
  }

  public char OptionType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OptionType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OptionType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityType {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_SecurityType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char PreparationFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_PreparationFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_PreparationFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Counts travel as int in both directions with no range check here, so a negative value reaches
  /// the native struct unchanged.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public int UncirculatedVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_UncirculatedVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_UncirculatedVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int OpenEntrustVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenEntrustVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenEntrustVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int CloseEntrustVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseEntrustVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseEntrustVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int OpenDoneVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenDoneVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenDoneVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int CloseDoneVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseDoneVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseDoneVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amounts are doubles passed through as they are; no rounding is applied on the managed side.
  /// </summary>
  public double OpenDoneAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenDoneAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenDoneAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseDoneAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseDoneAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseDoneAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates are carried as strings rather than DateTime, so their format is whatever the native side
  /// stores; nothing here parses or checks them.
  /// </summary>
  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ChangeDate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_ChangeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_ChangeDate_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int OpenVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_OpenVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseAmount {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int CloseVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_CloseVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double HoldCost {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_HoldCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_HoldCost_get(swigCPtr);
      return ret;
    } 
  }

  public double DilutedCost {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_DilutedCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_DilutedCost_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikeProfit {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_StrikeProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_StrikeProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double Margin {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Margin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_Margin_get(swigCPtr);
      return ret;
    } 
  }

  public double BuyCost {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_BuyCost_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_BuyCost_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionHistoryVarietyHoldField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and takes ownership of it. Disposing or finalizing this
  /// wrapper deletes the struct unless swigRelease hands it off first.
  /// </summary>
  public CQCVDOptionHistoryVarietyHoldField() : this(pelbelixPINVOKE.new_CQCVDOptionHistoryVarietyHoldField(), true) {
  }

}

}
