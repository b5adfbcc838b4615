/*
 * Presents as C# properties a native record of exchange, investor, business unit, security and
 * shareholder identifiers, a condition order ID, insert-time start and end strings, and
 * SInfo/IInfo. Every accessor passes swigCPtr to a TSTPPINVOKE function, so the values exist only
 * in native memory. The ownership flag set at construction decides whether Dispose or the
 * finalizer deletes the record or only drops the pointer.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryConditionOrderField : IDisposable {
  /// <summary>
  /// Holds this wrapper as the owning object, which keeps it alive while a native call uses the
  /// address.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryConditionOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryConditionOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The pointer is returned after the wrapper gives up ownership and is emptied; the caller then
  /// holds the only live reference to the record.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryConditionOrderField obj) {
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
  /// Reached only when the wrapper was not disposed; it goes through the same locked release as
  /// Dispose.
  /// </summary>
  ~CTORATstpQryConditionOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already released, so nothing is deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a failing delete is not retried; a later
          // Dispose just zeroes the handle.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryConditionOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_CondOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passed through as a string; this wrapper checks neither its format nor its order against
  /// InsertTimeEnd.
  /// </summary>
  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryConditionOrderField_IInfo_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryConditionOrderField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// True here means this wrapper owns the new record and deletes it on disposal.
  /// </summary>
  public CTORATstpQryConditionOrderField() : this(TSTPPINVOKE.new_CTORATstpQryConditionOrderField(), true) {
  }

}

}
