/*
 * Wraps a native record in a disposable class whose string and int properties forward every read
 * and write to itpdkPINVOKE, storing nothing in managed memory. swigCPtr holds the address and
 * swigCMemOwn decides whether cleanup deletes it; the public constructor creates and owns a
 * record, and the internal one adopts an existing pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_GDH : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the duration of each interop call, preventing
  /// finalization mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; ownership follows cMemoryOwn, so a borrowed record is never
  /// deleted here.
  /// </summary>
  internal ITPDK_GDH(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_GDH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: clearing the flag before Dispose means the pointer is forgotten rather
  /// than freed, and the returned handle is the only remaining reference. Throws if this wrapper
  /// never owned the record.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_GDH obj) {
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

  ~ITPDK_GDH() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, an owned record is deleted once and the handle is zeroed, so a second Dispose
  /// or the finalizer finds nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_GDH(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access is a fresh native call; after Dispose these pass a zero handle.
  /// </summary>
  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_GDH_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_GDH_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_GDH_SecuAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_SecuAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string HolderName {
    set {
      itpdkPINVOKE.ITPDK_GDH_HolderName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_HolderName_get(swigCPtr);
      return ret;
    } 
  }

  public string FundAccount {
    set {
      itpdkPINVOKE.ITPDK_GDH_FundAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_FundAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string OrgCode {
    set {
      itpdkPINVOKE.ITPDK_GDH_OrgCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_OrgCode_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_GDH_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeAccess {
    set {
      itpdkPINVOKE.ITPDK_GDH_TradeAccess_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_GDH_TradeAccess_get(swigCPtr);
      return ret;
    } 
  }

  public int HolderType {
    set {
      itpdkPINVOKE.ITPDK_GDH_HolderType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_GDH_HolderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EquityQty is an int, so values beyond Int32 range cannot be set.
  /// </summary>
  public int EquityQty {
    set {
      itpdkPINVOKE.ITPDK_GDH_EquityQty_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_GDH_EquityQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new record via new_ITPDK_GDH.
  /// </summary>
  public ITPDK_GDH() : this(itpdkPINVOKE.new_ITPDK_GDH(), true) {
  }

}

}
