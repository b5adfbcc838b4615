/*
 * Wraps one native record of investor, broker and instrument identifiers plus two single-character
 * fields, with every property reading or writing the native memory through thosttraderapiPINVOKE
 * on the stored pointer. Ownership follows swigCMemOwn: records allocated by the public
 * constructor are deleted by Dispose or the finalizer, wrapped ones are not, and swigRelease moves
 * ownership out to the caller.
 */
namespace FTDC_TraderApi
{
	using System;
	using System.Runtime.InteropServices;
	
	public class CThostFtdcInstrumentTradingRightField : IDisposable {
	  /// <summary>
	  /// Set once by the constructor and replaced by the zero handle on disposal; every accessor
	  /// passes it unchanged to native code.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// Decides whether Dispose deletes the record; swigRelease clears it so the record outlives
	  /// this wrapper.
	  /// </summary>
	  protected bool swigCMemOwn;
	  
	  internal CThostFtdcInstrumentTradingRightField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }
	  
	  internal static HandleRef getCPtr(CThostFtdcInstrumentTradingRightField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Trace for an owning wrapper: the flag goes from true to false, Dispose then skips the
	  /// delete and zeroes swigCPtr, and the pointer saved beforehand is returned for the caller to
	  /// manage.
	  /// </summary>
	  internal static HandleRef swigRelease(CThostFtdcInstrumentTradingRightField obj) {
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

	  ~CThostFtdcInstrumentTradingRightField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Repeated calls are harmless because the handle check fails once swigCPtr has been zeroed.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  thosttraderapiPINVOKE.delete_CThostFtdcInstrumentTradingRightField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }
	
	  public string reserve1 {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_reserve1_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_reserve1_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// The char is passed to and returned from the native setter and getter as a single
	  /// character, with no conversion in managed code.
	  /// </summary>
	  public char InvestorRange {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_InvestorRange_set(swigCPtr, value);
		} 
		get {
		  char ret = thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_InvestorRange_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string BrokerID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_BrokerID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_BrokerID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InvestorID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_InvestorID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public char TradingRight {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_TradingRight_set(swigCPtr, value);
		} 
		get {
		  char ret = thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_TradingRight_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InstrumentID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_InstrumentID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentTradingRightField_InstrumentID_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Owns the record it allocates, unlike wrappers made by the internal constructor with
	  /// cMemoryOwn set to false.
	  /// </summary>
	  public CThostFtdcInstrumentTradingRightField() : this(thosttraderapiPINVOKE.new_CThostFtdcInstrumentTradingRightField(), true) {
	  }

	}
}
