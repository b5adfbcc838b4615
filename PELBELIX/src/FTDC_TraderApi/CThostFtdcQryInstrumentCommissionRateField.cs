/*
 * Wraps a native commission-rate query record, keyed by broker, investor, exchange, invest unit
 * and instrument identifiers, as a disposable object. Properties forward each get and set to
 * thosttraderapiPINVOKE. The object either owns the native struct and frees it once, or only
 * borrows a pointer passed to the internal constructor. Callers should dispose it when done
 * instead of relying on the finalizer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryInstrumentCommissionRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInstrumentCommissionRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for any wrapper, including null. A null wrapper becomes a zero
  /// handle, so a missing argument reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryInstrumentCommissionRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryInstrumentCommissionRateField obj) {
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

  ~CThostFtdcQryInstrumentCommissionRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself, so a concurrent explicit Dispose and finalizer run one after
    // the other, and the second sees a zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInstrumentCommissionRateField(swigCPtr);
        }
        // Zeroing happens even for non-owning wrappers, so the object cannot keep pointing at
        // memory it never managed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InvestorID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string reserve1 { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_reserve1_get(swigCPtr);
      return ret;
    } 
  }
  
  public string ExchangeID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InvestUnitID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }
  
  public string InstrumentID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryInstrumentCommissionRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native struct; pair it with Dispose.
  /// </summary>
  public CThostFtdcQryInstrumentCommissionRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInstrumentCommissionRateField(), true) {
  }

}

}
