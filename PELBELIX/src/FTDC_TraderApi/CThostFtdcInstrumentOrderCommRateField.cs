/*
 * Gives managed code a handle on one native record and exposes each of its fields as a property
 * whose get and set call a matching thosttraderapiPINVOKE function with the stored pointer, so no
 * field value is kept in managed memory. The public constructor asks the native side to allocate a
 * record and takes ownership of it, while the internal one wraps a pointer it may or may not own.
 * Dispose, the finalizer and swigRelease share the swigCPtr and swigCMemOwn state: only an owning
 * wrapper deletes the record, and each path zeroes the handle so this wrapper deletes it at most
 * once.
 */
namespace FTDC_TraderApi
{
	using System;
	using System.Runtime.InteropServices;
	
	public class CThostFtdcInstrumentOrderCommRateField : IDisposable {
	  /// <summary>
	  /// Pairing the native pointer with this wrapper keeps the wrapper reachable, so its finalizer
	  /// cannot free the record while a P/Invoke call using the handle is still running; after
	  /// disposal it holds the zero pointer.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True only when disposing this wrapper must delete the native record; it is cleared before
	  /// the delete and by swigRelease.
	  /// </summary>
	  protected bool swigCMemOwn;
	  
	  /// <summary>
	  /// Passing false for cMemoryOwn makes the wrapper a view that never frees the record, leaving
	  /// its lifetime to whoever allocated it.
	  /// </summary>
	  internal CThostFtdcInstrumentOrderCommRateField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }
	  
	  /// <summary>
	  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
	  /// managed null.
	  /// </summary>
	  internal static HandleRef getCPtr(CThostFtdcInstrumentOrderCommRateField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Hands the native record to the caller: for an owning wrapper the flag is cleared first, so
	  /// the Dispose call below only zeroes this wrapper's handle without deleting, and the saved
	  /// pointer comes back still valid; a non-owning wrapper throws, and null yields the zero
	  /// handle.
	  /// </summary>
	  internal static HandleRef swigRelease(CThostFtdcInstrumentOrderCommRateField obj) {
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
	  /// Reached only when Dispose was never called, because Dispose suppresses finalization.
	  /// </summary>
	  ~CThostFtdcInstrumentOrderCommRateField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// The first call zeroes swigCPtr, so any later call finds the zero handle and does nothing;
	  /// the lock keeps two threads disposing at once from both reaching the delete.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  thosttraderapiPINVOKE.delete_CThostFtdcInstrumentOrderCommRateField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }
	
	  /// <summary>
	  /// Like every property here, each get or set is a fresh native call on swigCPtr with nothing
	  /// cached, so a read always shows the native record as it is now.
	  /// </summary>
	  public string reserve1 {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_reserve1_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_reserve1_get(swigCPtr);
		  return ret;
		} 
	  }

	  public char InvestorRange {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InvestorRange_set(swigCPtr, value);
		} 
		get {
		  char ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InvestorRange_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string BrokerID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_BrokerID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_BrokerID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InvestorID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InvestorID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public char HedgeFlag {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_HedgeFlag_set(swigCPtr, value);
		} 
		get {
		  char ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_HedgeFlag_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double OrderCommByVolume {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderCommByVolume_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderCommByVolume_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double OrderActionCommByVolume {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderActionCommByVolume_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderActionCommByVolume_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string ExchangeID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_ExchangeID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InvestUnitID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InvestUnitID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InvestUnitID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public string InstrumentID {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InstrumentID_set(swigCPtr, value);
		} 
		get {
		  string ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_InstrumentID_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double OrderCommByTrade {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderCommByTrade_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderCommByTrade_get(swigCPtr);
		  return ret;
		} 
	  }

	  public double OrderActionCommByTrade {
		set {
		  thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderActionCommByTrade_set(swigCPtr, value);
		} 
		get {
		  double ret = thosttraderapiPINVOKE.CThostFtdcInstrumentOrderCommRateField_OrderActionCommByTrade_get(swigCPtr);
		  return ret;
		} 
	  }

	  /// <summary>
	  /// Allocates a new native record and owns it, so disposing or finalizing this wrapper deletes
	  /// that record.
	  /// </summary>
	  public CThostFtdcInstrumentOrderCommRateField() : this(thosttraderapiPINVOKE.new_CThostFtdcInstrumentOrderCommRateField(), true) {
	  }

	}
}
