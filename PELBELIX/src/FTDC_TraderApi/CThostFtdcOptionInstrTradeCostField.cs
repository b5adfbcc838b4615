/*
 * Gives managed code a handle on one native struct and forwards each property to its getter or
 * setter in thosttraderapiPINVOKE, so every read and write touches native memory directly. The
 * object may own that memory or only borrow it, depending on which constructor built it.
 * swigRelease, Dispose and the finalizer all work through the same pair of fields: the address and
 * the ownership flag. The struct is deleted at most once, and only by a wrapper whose flag is
 * still set. After that, the address is zeroed.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcOptionInstrTradeCostField : IDisposable {
  /// <summary>
  /// Holds the native address, tied to this wrapper so the wrapper stays alive during each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Only when this flag is true does disposal delete the native struct. A borrowed wrapper just
  /// forgets the address.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, this object never frees the struct, and whoever supplied the address
  /// keeps that duty.
  /// </summary>
  internal CThostFtdcOptionInstrTradeCostField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcOptionInstrTradeCostField obj) {
    // Passing null yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcOptionInstrTradeCostField obj) {
    if (obj != null) {
      // Ownership can only be passed on once. A second call, or a call on a borrowed wrapper,
      // throws because the flag is already false.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose takes the branch that zeroes the handle
      // without deleting, leaving the returned address valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcOptionInstrTradeCostField() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal so the finalizer and an explicit Dispose cannot both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even a reentrant call finds nothing
          // left to free.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcOptionInstrTradeCostField(swigCPtr);
        }
        // After this, the handle is zero and further Dispose calls skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      // Writes straight into the native struct, so any other wrapper around the same address sees
      // the new value.
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double FixedMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_FixedMargin_set(swigCPtr, value);
    } 
    get {
      // Every get makes a fresh native call. Reading the same property twice crosses into native
      // code twice.
      double ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_FixedMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double MiniMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_MiniMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_MiniMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double Royalty {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_Royalty_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_Royalty_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchFixedMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_ExchFixedMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_ExchFixedMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ExchMiniMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_ExchMiniMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_ExchMiniMargin_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcOptionInstrTradeCostField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct and passes ownership true, so this wrapper is responsible for
  /// deleting it.
  /// </summary>
  public CThostFtdcOptionInstrTradeCostField() : this(thosttraderapiPINVOKE.new_CThostFtdcOptionInstrTradeCostField(), true) {
  }

}

}
