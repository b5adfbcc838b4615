/*
 * Exposes a native rating-consensus query record through a disposable wrapper. Its properties
 * forward every read and write to pelbelixPINVOKE, so the native record holds the only copy of
 * each value. Ownership decides whether Dispose or the finalizer deletes the record: the public
 * constructor takes ownership, and the internal one accepts a flag from its caller. swigRelease
 * transfers ownership out and leaves the wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryAShareStockRatingConsusField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  /// <summary>
	  /// Used when a native pointer already exists. With cMemoryOwn false, this wrapper never
	  /// deletes the record, and freeing it is left to whoever supplied it.
	  /// </summary>
	  internal CQCVDQryAShareStockRatingConsusField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Passes a zero pointer for a null wrapper, so native calls can take an absent argument
	  /// without a null dereference here.
	  /// </summary>
	  internal static HandleRef getCPtr(CQCVDQryAShareStockRatingConsusField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  internal static HandleRef swigRelease(CQCVDQryAShareStockRatingConsusField obj) {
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

	  ~CQCVDQryAShareStockRatingConsusField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		// The lock and the zero check let Dispose run more than once: a later call finds the
		// handle already zeroed and does nothing.
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  pelbelixPINVOKE.delete_CQCVDQryAShareStockRatingConsusField(swigCPtr);
			}
			// The handle is zeroed even when the record was not owned, so every later property
			// access passes a zero pointer to the native side.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public char ExchangeID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_ExchangeID_get(swigCPtr);
		} 
	  }
	
	  public string SecurityID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_SecurityID_get(swigCPtr);
		} 
	  }
	
	  public string BegDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_BegDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_BegDate_get(swigCPtr);
		} 
	  }
	
	  public string EndDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_EndDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_EndDate_get(swigCPtr);
		} 
	  }
	
	  public char OrderType {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_OrderType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_OrderType_get(swigCPtr);
		} 
	  }
	
	  public int PageCount {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_PageCount_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_PageCount_get(swigCPtr);
		} 
	  }
	
	  public int PageLocate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_PageLocate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingConsusField_PageLocate_get(swigCPtr);
		} 
	  }
	
	  public CQCVDQryAShareStockRatingConsusField() : this(pelbelixPINVOKE.new_CQCVDQryAShareStockRatingConsusField(), true) {
	  }

	}

}
