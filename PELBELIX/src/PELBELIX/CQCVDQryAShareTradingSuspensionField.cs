/*
 * Wraps a native trading-suspension query record as an IDisposable object whose properties are
 * read and written directly in native memory. It carries a wider set of date-range fields than its
 * sibling query records, and each one is a separate native string. Lifetime follows one flag: an
 * owning wrapper deletes the record on Dispose or finalization, and a non-owning one only forgets
 * its pointer. swigRelease hands ownership to the caller and empties the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryAShareTradingSuspensionField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  internal CQCVDQryAShareTradingSuspensionField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CQCVDQryAShareTradingSuspensionField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// For an owned wrapper at address p, the flag becomes false. Dispose then sees a non-zero
	  /// handle, skips the delete and zeroes swigCPtr, and p is returned. From that point the
	  /// wrapper is unusable, and freeing p falls to the caller.
	  /// </summary>
	  internal static HandleRef swigRelease(CQCVDQryAShareTradingSuspensionField obj) {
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
	  /// Runs only when Dispose was never called, because Dispose suppresses it. It passes false
	  /// but follows the same delete-if-owned path.
	  /// </summary>
	  ~CQCVDQryAShareTradingSuspensionField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		// Locking the instance serializes this method with any other Dispose call on the same
		// wrapper, so the check and the reset happen together.
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  pelbelixPINVOKE.delete_CQCVDQryAShareTradingSuspensionField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public char ExchangeID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_ExchangeID_get(swigCPtr);
		} 
	  }
	
	  public string SecurityID {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_SecurityID_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// The four date properties are independent native strings. Nothing here checks their format
	  /// or that a begin date comes before its end date.
	  /// </summary>
	  public string SuspendBeginDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_SuspendBeginDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_SuspendBeginDate_get(swigCPtr);
		} 
	  }
	
	  public string SuspendEndDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_SuspendEndDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_SuspendEndDate_get(swigCPtr);
		} 
	  }
	
	  public string ResumeBeginDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_ResumeBeginDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_ResumeBeginDate_get(swigCPtr);
		} 
	  }
	
	  public string ResumeEndDate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_ResumeEndDate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_ResumeEndDate_get(swigCPtr);
		} 
	  }
	
	  public char OrderType {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_OrderType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_OrderType_get(swigCPtr);
		} 
	  }
	
	  public int PageCount {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_PageCount_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_PageCount_get(swigCPtr);
		} 
	  }
	
	  public int PageLocate {
		set {
		  pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_PageLocate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryAShareTradingSuspensionField_PageLocate_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// Creates and owns a new native record. Disposing it deletes that record.
	  /// </summary>
	  public CQCVDQryAShareTradingSuspensionField() : this(pelbelixPINVOKE.new_CQCVDQryAShareTradingSuspensionField(), true) {
	  }

	}

}
