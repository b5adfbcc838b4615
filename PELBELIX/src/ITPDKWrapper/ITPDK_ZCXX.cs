/*
 * Wraps a native ITPDK_ZCXX record: four string fields followed by five double fields, AssetAmt
 * through UpdateTime. Each field is accessed through its own itpdkPINVOKE getter and setter with
 * the stored handle. Ownership follows swigCMemOwn: the native object is deleted once by Dispose
 * or the finalizer when owned, or handed to a caller by swigRelease.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_ZCXX : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_ZCXX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without touching ownership, so the wrapper still deletes the object later
  /// if it owns it.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_ZCXX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on a wrapper built with the parameterless constructor, this returns its pointer and
  /// leaves swigCMemOwn false and the stored handle zero. A second call then throws, because
  /// ownership is gone.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_ZCXX obj) {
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

  ~ITPDK_ZCXX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed, released or built around a zero
      // pointer, so nothing is done.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ZCXX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZCXX_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZCXX_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  public string CollectItem {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_CollectItem_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZCXX_CollectItem_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountCode {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_AccountCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZCXX_AccountCode_get(swigCPtr);
      return ret;
    } 
  }

  public double AssetAmt {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_AssetAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZCXX_AssetAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double DebtAmt {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_DebtAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZCXX_DebtAmt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NetAsset is stored as its own native field; it is not computed here from AssetAmt and DebtAmt.
  /// </summary>
  public double NetAsset {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_NetAsset_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZCXX_NetAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double NoNegotiableValue {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_NoNegotiableValue_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZCXX_NoNegotiableValue_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UpdateTime crosses as a double like the amounts above, not as a string or an integer.
  /// </summary>
  public double UpdateTime {
    set {
      itpdkPINVOKE.ITPDK_ZCXX_UpdateTime_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZCXX_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_ZCXX() : this(itpdkPINVOKE.new_ITPDK_ZCXX(), true) {
  }

}

}
