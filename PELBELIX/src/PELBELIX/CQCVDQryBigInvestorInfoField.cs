/*
 * Wraps a small native query record with one string field and one int field as a disposable
 * object. Reads and writes go straight to native memory through pelbelixPINVOKE. The record is
 * deleted on Dispose or finalization only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

	public class CQCVDQryBigInvestorInfoField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  internal CQCVDQryBigInvestorInfoField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CQCVDQryBigInvestorInfoField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Gives the pointer to the caller and leaves this wrapper empty. It throws when the wrapper
	  /// does not own the memory.
	  /// </summary>
	  internal static HandleRef swigRelease(CQCVDQryBigInvestorInfoField obj) {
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

	  ~CQCVDQryBigInvestorInfoField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Runs at most one delete: the handle is zeroed and the flag cleared, so any later call
	  /// finds nothing to do.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  pelbelixPINVOKE.delete_CQCVDQryBigInvestorInfoField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public string InvestorID {
		set {
		  pelbelixPINVOKE.CQCVDQryBigInvestorInfoField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBigInvestorInfoField_InvestorID_get(swigCPtr);
		} 
	  }
	
	  /// <summary>
	  /// A plain native int, read and written on each access without any check here.
	  /// </summary>
	  public int NodeID {
		set {
		  pelbelixPINVOKE.CQCVDQryBigInvestorInfoField_NodeID_set(swigCPtr, value);
		} 
		get {
		  return pelbelixPINVOKE.CQCVDQryBigInvestorInfoField_NodeID_get(swigCPtr);
		} 
	  }
	
	  public CQCVDQryBigInvestorInfoField() : this(pelbelixPINVOKE.new_CQCVDQryBigInvestorInfoField(), true) {
	  }

	}

}
