/*
 * Wraps a native record holding a char InvestorRange, broker, investor and exchange strings, a
 * double MarginRatio and a ProductGroupID string. Each property calls a matching getter or setter
 * in thosttraderapiPINVOKE on the handle. The parameterless constructor owns what it allocates,
 * Dispose or the finalizer deletes the object only while it is owned, and swigRelease gives
 * ownership away.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPortfMarginRatioField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer already held by native code; with cMemoryOwn false, this wrapper only views
  /// the object and never deletes it.
  /// </summary>
  internal CThostFtdcInvestorPortfMarginRatioField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorPortfMarginRatioField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorPortfMarginRatioField obj) {
    if (obj != null) {
      // Releasing from a non-owning wrapper is refused, because the pointer handed on would not be
      // this wrapper's to give.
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

  ~CThostFtdcInvestorPortfMarginRatioField() {
    // Runs only if Dispose was never called, and frees the native memory when the wrapper is
    // collected while it still owns it.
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
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorPortfMarginRatioField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The char is passed through as given; nothing here checks which codes are accepted.
  /// </summary>
  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public double MarginRatio {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_MarginRatio_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_MarginRatio_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor; pair it with Dispose or a using block so the native allocation is freed
  /// promptly instead of at finalization.
  /// </summary>
  public CThostFtdcInvestorPortfMarginRatioField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorPortfMarginRatioField(), true) {
  }

}

}
