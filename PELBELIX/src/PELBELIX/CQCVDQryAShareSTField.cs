/*
 * Wraps a native query record as a disposable .NET object. Each property reads or writes the
 * native field through pelbelixPINVOKE, and no managed copy is kept. The public constructor
 * allocates the record and owns it, while the internal constructor wraps an existing pointer with
 * whatever ownership it is given. Dispose and the finalizer free the record only while this
 * wrapper owns it, and swigRelease hands that ownership to a caller instead.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryAShareSTField : IDisposable {
	  /// <summary>
	  /// The wrapper itself is stored in the HandleRef, which keeps it reachable until each native
	  /// call returns, so the finalizer cannot free the record while a call is still using it.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True only while this wrapper must delete the native record. It is cleared before deletion
	  /// or hand-over, so the record is freed at most once.
	  /// </summary>
	  protected bool swigCMemOwn;
	
	  internal CQCVDQryAShareSTField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CQCVDQryAShareSTField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Clearing the flag first makes the Dispose below drop the handle without deleting the
	  /// record, and the pointer copied just before is returned. An unowned wrapper throws, and
	  /// null yields a zero handle.
	  /// </summary>
	  internal static HandleRef swigRelease(CQCVDQryAShareSTField obj) {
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

	  ~CQCVDQryAShareSTField() {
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
			  pelbelixPINVOKE.delete_CQCVDQryAShareSTField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public char ExchangeID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_ExchangeID_get(swigCPtr);
		} 
	  }
	
	  public string SecurityID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_SecurityID_get(swigCPtr);
		} 
	  }
	
	  public string BegEntryDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_BegEntryDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_BegEntryDate_get(swigCPtr);
		} 
	  }
	
	  public string EndEntryDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_EndEntryDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_EndEntryDate_get(swigCPtr);
		} 
	  }
	
	  public string STType {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_STType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_STType_get(swigCPtr);
		} 
	  }
	
	  public char OrderType {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_OrderType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_OrderType_get(swigCPtr);
		} 
	  }
	
	  public int PageCount {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_PageCount_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_PageCount_get(swigCPtr);
		} 
	  }
	
	  public int PageLocate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareSTField_PageLocate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareSTField_PageLocate_get(swigCPtr);
		} 
	  }
	
	  public CQCVDQryAShareSTField() : this(pelbelixPINVOKE.new_CQCVDQryAShareSTField(), true) {
	  }

	}

}
