/*
 * Wraps a native ITPDK_YHZH record whose fields are all strings, from AccountId through MoneyType.
 * Each get or set calls the matching itpdkPINVOKE accessor with the stored handle. Ownership is
 * tracked by swigCMemOwn: an owned object is deleted once by Dispose or the finalizer, and
 * swigRelease transfers ownership away.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_YHZH : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_YHZH(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null yields a zero handle rather than throwing. A non-null object keeps its ownership,
  /// unlike with swigRelease.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_YHZH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_YHZH obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It deletes an
  /// owned native object that would otherwise never be freed.
  /// </summary>
  ~ITPDK_YHZH() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_YHZH(swigCPtr);
        }
        // Runs whether or not the wrapper owned the object, so a borrowed wrapper also stops
        // pointing at memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_YHZH_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHZH_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccount {
    set {
      itpdkPINVOKE.ITPDK_YHZH_BankAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHZH_BankAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string FundAccount {
    set {
      itpdkPINVOKE.ITPDK_YHZH_FundAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHZH_FundAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BankCode {
    set {
      itpdkPINVOKE.ITPDK_YHZH_BankCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHZH_BankCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BankName {
    set {
      itpdkPINVOKE.ITPDK_YHZH_BankName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHZH_BankName_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_YHZH_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHZH_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The parameterless constructor is the only shown path that creates a native ITPDK_YHZH, and it
  /// always takes ownership.
  /// </summary>
  public ITPDK_YHZH() : this(itpdkPINVOKE.new_ITPDK_YHZH(), true) {
  }

}

}
