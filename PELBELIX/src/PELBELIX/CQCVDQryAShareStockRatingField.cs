/*
 * Holds a native stock-rating query record behind a disposable .NET wrapper. Each property call
 * goes straight to a pelbelixPINVOKE accessor, with no managed caching. The swigCMemOwn flag, set
 * at construction, decides whether disposing deletes the record or only detaches from it.
 * swigRelease moves ownership to a caller, and getCPtr hands the raw pointer to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryAShareStockRatingField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  internal CQCVDQryAShareStockRatingField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CQCVDQryAShareStockRatingField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  internal static HandleRef swigRelease(CQCVDQryAShareStockRatingField obj) {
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

	  ~CQCVDQryAShareStockRatingField() {
		Dispose(false);
	  }

	  /// <summary>
	  /// Cleans up first, then suppresses finalization, so the finalizer never makes a second pass
	  /// over a wrapper that is already emptied.
	  /// </summary>
	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			// Only an owning wrapper deletes. The flag is reset before the native delete, so a
			// repeated or concurrent path cannot reach the delete again.
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  pelbelixPINVOKE.delete_CQCVDQryAShareStockRatingField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  /// <summary>
	  /// Every accessor crosses into native code on each use. Reading after Dispose goes through
	  /// the zeroed handle rather than a cached value.
	  /// </summary>
	  public char ExchangeID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_ExchangeID_get(swigCPtr);
		} 
	  }
	
	  public string SecurityID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_SecurityID_get(swigCPtr);
		} 
	  }
	
	  public string BegDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_BegDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_BegDate_get(swigCPtr);
		} 
	  }
	
	  public string EndDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_EndDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_EndDate_get(swigCPtr);
		} 
	  }
	
	  public char OrderType {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_OrderType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_OrderType_get(swigCPtr);
		} 
	  }
	
	  public int PageCount {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_PageCount_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_PageCount_get(swigCPtr);
		} 
	  }
	
	  public int PageLocate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareStockRatingField_PageLocate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareStockRatingField_PageLocate_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// Allocates a fresh native record and owns it, so this wrapper must be disposed or finalized
	  /// for the record to be freed.
	  /// </summary>
	  public CQCVDQryAShareStockRatingField() : this(pelbelixPINVOKE.new_CQCVDQryAShareStockRatingField(), true) {
	  }

	}

}
