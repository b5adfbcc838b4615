/*
 * Presents a native yield query record as a disposable .NET object. Property reads and writes go
 * straight to pelbelixPINVOKE accessors, so the values live only in native memory. The public
 * constructor allocates and owns the record, and the internal one wraps a supplied pointer with
 * the ownership it is given. Dispose, the finalizer and swigRelease all end with the handle
 * zeroed, and only the first two may delete the record, and only while it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryAShareYieldField : IDisposable {
	  /// <summary>
	  /// Becomes a zero handle after Dispose or swigRelease, and stays zero from then on.
	  /// </summary>
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  internal CQCVDQryAShareYieldField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CQCVDQryAShareYieldField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Throws unless this wrapper owns the record, because handing over memory it does not own
	  /// would let two parties free it.
	  /// </summary>
	  internal static HandleRef swigRelease(CQCVDQryAShareYieldField obj) {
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

	  ~CQCVDQryAShareYieldField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Deletes only when the handle is non-zero and owned. Otherwise it just detaches, which
	  /// leaves a borrowed record intact.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  pelbelixPINVOKE.delete_CQCVDQryAShareYieldField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public char ExchangeID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_ExchangeID_get(swigCPtr);
		} 
	  }
	
	  public string SecurityID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_SecurityID_get(swigCPtr);
		} 
	  }
	
	  public string BegDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_BegDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_BegDate_get(swigCPtr);
		} 
	  }
	
	  public string EndDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_EndDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_EndDate_get(swigCPtr);
		} 
	  }
	
	  public char OrderType {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_OrderType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_OrderType_get(swigCPtr);
		} 
	  }
	
	  public int PageCount {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_PageCount_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_PageCount_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// Stored as a native int and sent through unchanged, with no range check on either side of
	  /// this wrapper.
	  /// </summary>
	  public int PageLocate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareYieldField_PageLocate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareYieldField_PageLocate_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// Allocates and owns a new native record.
	  /// </summary>
	  public CQCVDQryAShareYieldField() : this(pelbelixPINVOKE.new_CQCVDQryAShareYieldField(), true) {
	  }

	}

}
