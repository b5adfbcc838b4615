/*
 * Wraps one native ITPDK_SSCJ struct, a record of nineteen string, int, long and double fields
 * reached through itpdkPINVOKE get and set functions on the wrapped handle. The internal
 * constructor lets wrapper code adopt a pointer from native code, owned or not. The public
 * constructor allocates and owns a new record. Whether Dispose or the finalizer deletes the struct
 * depends only on the ownership flag, which swigRelease clears when ownership passes elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_SSCJ : IDisposable {
  /// <summary>
  /// Holding the pointer in a HandleRef with this object as the wrapper keeps the object reachable
  /// for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_SSCJ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_SSCJ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_SSCJ obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose runs with the flag already false, so it skips the delete and only zeroes this
      // object's handle.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITPDK_SSCJ() {
    Dispose(false);
  }

  /// <summary>
  /// Calling this frees the struct at a known point; otherwise the finalizer frees it at a time the
  /// garbage collector chooses.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed or released, so a repeated Dispose
      // stops here.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_SSCJ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is cached: each get asks native code for the field, so reading the same property
  /// twice makes two native calls.
  /// </summary>
  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_AccountId_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_AccountId_get(swigCPtr);
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_Market_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_Market_get(swigCPtr);
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_SecuAccount_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_SecuAccount_get(swigCPtr);
    } 
  }

  public string MatchSerialNo {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_MatchSerialNo_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_MatchSerialNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The long, int and double properties map each field to a fixed C# type, so if a native field's
  /// type changes, the property type must change with its accessor's signature.
  /// </summary>
  public long OrderId {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_OrderId_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_OrderId_get(swigCPtr);
    } 
  }

  public int EntrustType {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_EntrustType_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_EntrustType_get(swigCPtr);
    } 
  }

  public string MatchTime {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_MatchTime_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_MatchTime_get(swigCPtr);
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_StockCode_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_StockCode_get(swigCPtr);
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_StockName_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_StockName_get(swigCPtr);
    } 
  }

  public long MatchQty {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_MatchQty_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_MatchQty_get(swigCPtr);
    } 
  }

  public double MatchPrice {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_MatchPrice_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_MatchPrice_get(swigCPtr);
    } 
  }

  public double MatchAmt {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_MatchAmt_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_MatchAmt_get(swigCPtr);
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_MoneyType_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_MoneyType_get(swigCPtr);
    } 
  }

  public double ClearBalance {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_ClearBalance_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_ClearBalance_get(swigCPtr);
    } 
  }

  public long BatchNo {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_BatchNo_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_BatchNo_get(swigCPtr);
    } 
  }

  public int EntrustDate {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_EntrustDate_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_EntrustDate_get(swigCPtr);
    } 
  }

  public long BrowIndex {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_BrowIndex_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_BrowIndex_get(swigCPtr);
    } 
  }

  public string WithdrawFlag {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_WithdrawFlag_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_WithdrawFlag_get(swigCPtr);
    } 
  }

  public long KFSBDBH {
    set {
      itpdkPINVOKE.ITPDK_SSCJ_KFSBDBH_set(swigCPtr, value);
    } 
    get {
      return itpdkPINVOKE.ITPDK_SSCJ_KFSBDBH_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned, newly allocated record. A caller that builds one should dispose it so native
  /// memory is freed before the finalizer runs.
  /// </summary>
  public ITPDK_SSCJ() : this(itpdkPINVOKE.new_ITPDK_SSCJ(), true) {
  }

}

}
