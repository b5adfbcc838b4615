/*
 * Wraps a native standard bond position query record. Investor, security, exchange, market,
 * shareholder and business unit fields are read and written one at a time via TSTPPINVOKE through
 * the handle in swigCPtr. The public constructor creates and owns the record, or the internal one
 * adopts it with an explicit ownership flag. getCPtr and swigRelease let other wrapper code pass
 * the pointer on or take it over, and every teardown path funnels into Dispose(bool).
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryStandardBondPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryStandardBondPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryStandardBondPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Used when other code is to take over the record. The returned handle carries the pointer,
  /// while this wrapper is left empty and non-owning.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryStandardBondPositionField obj) {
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
  /// Runs only if Dispose was never called. It passes false, though Dispose(bool) does the same
  /// work for both values.
  /// </summary>
  ~CTORATstpQryStandardBondPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The pointer check comes first, so a wrapper already emptied by swigRelease, whose handle
      // is zero, skips the delete as well.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryStandardBondPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryStandardBondPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryStandardBondPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryStandardBondPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryStandardBondPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryStandardBondPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryStandardBondPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryStandardBondPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryStandardBondPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryStandardBondPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryStandardBondPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryStandardBondPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryStandardBondPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Chains to the internal constructor with true, so this instance deletes the new native record
  /// when it is disposed.
  /// </summary>
  public CTORATstpQryStandardBondPositionField() : this(TSTPPINVOKE.new_CTORATstpQryStandardBondPositionField(), true) {
  }

}

}
