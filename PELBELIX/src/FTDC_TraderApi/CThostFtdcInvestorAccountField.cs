/*
 * Exposes a native record of four string identifiers as managed properties, each forwarding to a
 * thosttraderapiPINVOKE getter or setter on the stored pointer. Disposal deletes the record only
 * when this wrapper owns it, and swigRelease can hand that ownership to the caller.
 */
namespace FTDC_TraderApi
{
	using System;
	using System.Runtime.InteropServices;
	
	public class CThostFtdcInvestorAccountField : IDisposable {
	  /// <summary>
	  /// Becomes the zero handle after Dispose, which is how a second Dispose call knows to do
	  /// nothing.
	  /// </summary>
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	  
	  internal CThostFtdcInvestorAccountField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }
	  
	  internal static HandleRef getCPtr(CThostFtdcInvestorAccountField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Throws for a non-owning wrapper; otherwise clears ownership so the following Dispose
	  /// zeroes the handle without deleting, and returns the live pointer.
	  /// </summary>
	  internal static HandleRef swigRelease(CThostFtdcInvestorAccountField obj) {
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

	  ~CThostFtdcInvestorAccountField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Only an owning wrapper calls the native delete, and the flag is cleared before the call so
	  /// a second pass cannot repeat it.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  thosttraderapiPINVOKE.delete_CThostFtdcInvestorAccountField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }
	
	  /// <summary>
	  /// Strings travel through the native setter and getter on every access; the wrapper stores no
	  /// copy.
	  /// </summary>
	  public string BrokerID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_BrokerID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_BrokerID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InvestorID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_InvestorID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string AccountID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_AccountID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_AccountID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string CurrencyID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_CurrencyID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInvestorAccountField_CurrencyID_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Allocates and owns a fresh record, so this wrapper is responsible for deleting it.
	  /// </summary>
	  public CThostFtdcInvestorAccountField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorAccountField(), true) {
	  }

	}
}
