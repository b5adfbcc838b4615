/*
 * Wraps a native queueing-orders inquiry record whose ExchangeID, SecurityID and QueuePrice
 * properties read and write native fields through pelbelixPINVOKE. It keeps nothing managed beyond
 * the pointer in swigCPtr and the swigCMemOwn flag. A record built by the public constructor is
 * owned and is deleted once by Dispose(bool), whether reached from Dispose, the finalizer or
 * swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInquiryQueueingOrdersField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn false, disposing this wrapper leaves the native
  /// record in place.
  /// </summary>
  internal CQCVDInquiryQueueingOrdersField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInquiryQueueingOrdersField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInquiryQueueingOrdersField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the returned handle still points at a live record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInquiryQueueingOrdersField() {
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
          pelbelixPINVOKE.delete_CQCVDInquiryQueueingOrdersField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was deleted, so repeat disposal does
        // nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInquiryQueueingOrdersField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryQueueingOrdersField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInquiryQueueingOrdersField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryQueueingOrdersField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// QueuePrice passes as a double with no managed validation.
  /// </summary>
  public double QueuePrice {
    set {
      pelbelixPINVOKE.CQCVDInquiryQueueingOrdersField_QueuePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryQueueingOrdersField_QueuePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CQCVDInquiryQueueingOrdersField() : this(pelbelixPINVOKE.new_CQCVDInquiryQueueingOrdersField(), true) {
  }

}

}
