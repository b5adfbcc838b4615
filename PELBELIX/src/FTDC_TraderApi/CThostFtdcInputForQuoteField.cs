/*
 * Wraps one native record of string fields in a managed object that holds a pointer to it, and
 * forwards each property get and set to a native call through thosttraderapiPINVOKE. The public
 * constructor creates the record and owns it, while the internal one can wrap a pointer owned
 * elsewhere. Dispose, the finalizer and swigRelease all go through Dispose(bool), which deletes
 * the record only while this wrapper owns it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInputForQuoteField : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper stays alive while a native call that
  /// received the handle is running; it becomes zero once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; only Dispose(bool) and swigRelease
  /// clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcInputForQuoteField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputForQuoteField obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInputForQuoteField obj) {
    if (obj != null) {
      // Ownership can be handed on only once, so a wrapper over borrowed or already released
      // memory throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied first because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes it zero the handle without deleting the record, so
      // the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcInputForQuoteField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock turns the check and clear into one step, so two concurrent Dispose calls cannot
    // both delete the record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputForQuoteField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached here: each get reads the native record and each set writes into it.
  /// </summary>
  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_InvestorID_get(swigCPtr);
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_reserve1_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_reserve1_get(swigCPtr);
    } 
  }

  public string ForQuoteRef {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_ForQuoteRef_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_ForQuoteRef_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_UserID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_UserID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_InvestUnitID_get(swigCPtr);
    } 
  }

  public string reserve2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_reserve2_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_reserve2_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_MacAddress_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_InstrumentID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcInputForQuoteField_IPAddress_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public CThostFtdcInputForQuoteField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputForQuoteField(), true) {
  }

}

}
