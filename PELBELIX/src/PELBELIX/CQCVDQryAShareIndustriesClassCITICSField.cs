/*
 * Presents a native query record with a trading day string, an exchange character, a security ID,
 * an industry code string, an order character and two paging integers. Each property reads or
 * writes the native field through pelbelixPINVOKE at the moment of access. The HandleRef and the
 * swigCMemOwn flag tie the native record's lifetime to this object. The public constructor
 * allocates and owns a record. swigRelease gives ownership away, after which disposing deletes
 * nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryAShareIndustriesClassCITICSField : IDisposable {
  /// <summary>
  /// Holds the native pointer with this wrapper as the HandleRef owner, which keeps the wrapper
  /// reachable during native calls. It is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is protected,
  /// so subclasses can read and change it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryAShareIndustriesClassCITICSField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryAShareIndustriesClassCITICSField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws on a non-owning wrapper, because it cannot hand over memory it does not own. Clearing
  /// the flag before Dispose keeps the record alive for the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryAShareIndustriesClassCITICSField obj) {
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

  ~CQCVDQryAShareIndustriesClassCITICSField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument does not change what happens here. Explicit disposal and finalization
  /// take the same path, and the zero-handle check makes repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryAShareIndustriesClassCITICSField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_SecurityID_get(swigCPtr);
    } 
  }

  public string CITICSIndustryCode {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_CITICSIndustryCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_CITICSIndustryCode_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryAShareIndustriesClassCITICSField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Takes a newly allocated native record and marks it owned, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public CQCVDQryAShareIndustriesClassCITICSField() : this(pelbelixPINVOKE.new_CQCVDQryAShareIndustriesClassCITICSField(), true) {
  }

}

}
