/*
 * Wraps a native query record with broker, investor, exchange, investment unit and instrument IDs,
 * a reserve1 string, three character flags, a MaxVolume integer and a double Price. Each property
 * get or set is a direct native call on swigCPtr through thosttraderapiPINVOKE, so the managed
 * object holds only the pointer and an ownership flag. An owning wrapper frees the record through
 * Dispose or the finalizer. swigRelease hands the live pointer to a new owner and leaves this
 * wrapper empty.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryMaxOrderVolumeWithPriceField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryMaxOrderVolumeWithPriceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper from being collected, and so from being finalized, while a
    // native call holding its pointer is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryMaxOrderVolumeWithPriceField obj) {
    // Returns the live handle, or a zero one for null; after Dispose the handle itself is zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryMaxOrderVolumeWithPriceField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership was cleared on the line above, so this Dispose zeroes the handle and suppresses
      // the finalizer without deleting the record.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcQryMaxOrderVolumeWithPriceField() {
    // Reached only when Dispose was never called; it still deletes an owned record.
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
          // The flag is cleared before the delete, so no later path tries to delete the record
          // again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryMaxOrderVolumeWithPriceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public char OffsetFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_OffsetFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_OffsetFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price is a double copied to and from the native field, and no rounding or range check is
  /// applied here.
  /// </summary>
  public double Price {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryMaxOrderVolumeWithPriceField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so the caller should Dispose it or
  /// leave the finalizer to free it.
  /// </summary>
  public CThostFtdcQryMaxOrderVolumeWithPriceField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryMaxOrderVolumeWithPriceField(), true) {
  }

}

}
