/*
 * Exposes an unmanaged investor portfolio margin-ratio object to .NET as a disposable wrapper
 * whose properties each forward to a thostmdapiPINVOKE accessor with the stored handle. The fields
 * mix a char range code, string IDs and a double ratio. Ownership of the underlying object decides
 * whether Dispose(bool) deletes it or only detaches from it.
 */
namespace FTDC_MdApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPortfMarginRatioField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorPortfMarginRatioField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorPortfMarginRatioField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owning wrapper this returns the original handle and leaves the wrapper
  /// disposed, with a zero handle and the flag false; for a null argument it returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorPortfMarginRatioField obj) {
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

  ~CThostFtdcInvestorPortfMarginRatioField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock is taken on the instance so two threads disposing together cannot both reach the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorPortfMarginRatioField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The char is forwarded as given; the wrapper neither maps nor validates the code.
  /// </summary>
  public char InvestorRange {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorRange_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_InvestorID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarginRatio is a double read from and written to the native field on each access, with no
  /// managed copy.
  /// </summary>
  public double MarginRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_MarginRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_MarginRatio_get(swigCPtr);
    } 
  }

  public string ProductGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginRatioField_ProductGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new unmanaged object through new_ and takes ownership of it.
  /// </summary>
  public CThostFtdcInvestorPortfMarginRatioField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorPortfMarginRatioField(), true) {
  }

}

}
