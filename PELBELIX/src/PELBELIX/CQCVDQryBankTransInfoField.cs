/*
 * Wraps a native bank-transfer query record as an IDisposable object whose properties map
 * one-to-one onto native fields through pelbelixPINVOKE. No values are copied into managed fields;
 * every get and set is a native call through the stored handle. Ownership, set at construction or
 * cleared by swigRelease, decides whether disposing deletes the record or only drops the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryBankTransInfoField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  internal CQCVDQryBankTransInfoField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CQCVDQryBankTransInfoField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Returns the pointer taken before Dispose runs, since Dispose replaces swigCPtr with a zero
	  /// handle. A null argument gives a zero handle instead of throwing.
	  /// </summary>
	  internal static HandleRef swigRelease(CQCVDQryBankTransInfoField obj) {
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
	  /// Calls the same cleanup as Dispose, so an owned record is still freed if the wrapper is
	  /// abandoned without being disposed.
	  /// </summary>
	  ~CQCVDQryBankTransInfoField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			// The flag is cleared before the native delete, so no other cleanup path on this
			// wrapper can delete the record a second time.
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  pelbelixPINVOKE.delete_CQCVDQryBankTransInfoField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  /// <summary>
	  /// Strings are passed to and from native code on each access. Assigning a value replaces the
	  /// native field, and no copy remains on the managed side.
	  /// </summary>
	  public string InvestorID {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_InvestorID_get(swigCPtr);
		} 
	  }
	
	  public string ApplyNo {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_ApplyNo_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_ApplyNo_get(swigCPtr);
		} 
	  }
	
	  public string BeginApplyDay {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_BeginApplyDay_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_BeginApplyDay_get(swigCPtr);
		} 
	  }
	
	  public string EndApplyDay {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_EndApplyDay_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_EndApplyDay_get(swigCPtr);
		} 
	  }
	
	  public char OrderType {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_OrderType_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_OrderType_get(swigCPtr);
		} 
	  }
	
	  public int PageCount {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_PageCount_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_PageCount_get(swigCPtr);
		} 
	  }
	
	  public int PageLocate {
		set {
		  pelbelixPINVOKE.CQCVDQryBankTransInfoField_PageLocate_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBankTransInfoField_PageLocate_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// The new native record is owned by this wrapper, so it is freed on Dispose or finalization.
	  /// </summary>
	  public CQCVDQryBankTransInfoField() : this(pelbelixPINVOKE.new_CQCVDQryBankTransInfoField(), true) {
	  }

	}

}
