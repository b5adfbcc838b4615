/*
 * Exposes a native max-lock-volume inquiry response record: three identifier strings, two ints and
 * two chars, each read or written through TSTPPINVOKE on the stored pointer rather than kept in
 * managed fields. The internal constructor wraps a pointer supplied elsewhere, and the public one
 * allocates an owned record. Cleanup frees only owned records and always zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpSPRspInquiryMaxLockVolumeField record; holds the fields its callers use.
/// </summary>
public class CTORATstpSPRspInquiryMaxLockVolumeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes the pointer without copying; when cMemoryOwn is false, the native memory must stay valid
  /// for as long as this object's properties are used.
  /// </summary>
  internal CTORATstpSPRspInquiryMaxLockVolumeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPRspInquiryMaxLockVolumeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPRspInquiryMaxLockVolumeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards together make sure no
  /// record is deleted twice, even if Dispose and the finalizer both run.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPRspInquiryMaxLockVolumeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a 32-bit int, so it holds at most 2147483647; the setter applies no range check, so
  /// a negative value is stored as given.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID is an int kept in the native record, so whatever value the native side writes is
  /// what a get returns.
  /// </summary>
  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MarketID and ExchangeID are single char values passed through unchanged.
  /// </summary>
  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPRspInquiryMaxLockVolumeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new owned native record; its fields start as the native allocation leaves them.
  /// </summary>
  public CTORATstpSPRspInquiryMaxLockVolumeField() : this(TSTPPINVOKE.new_CTORATstpSPRspInquiryMaxLockVolumeField(), true) {
  }

}

}
