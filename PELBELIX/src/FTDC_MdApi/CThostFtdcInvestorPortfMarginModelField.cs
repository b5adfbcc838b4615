/*
 * Gives .NET code a disposable handle on an unmanaged investor portfolio margin-model object with
 * three string fields, each read or written through thostmdapiPINVOKE on every access. Cleanup
 * depends on who owns the pointer: an owned object is deleted once by Dispose(bool), and a
 * borrowed one is only detached.
 */
namespace FTDC_MdApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorPortfMarginModelField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; cMemoryOwn says whether disposing this wrapper deletes it.
  /// </summary>
  internal CThostFtdcInvestorPortfMarginModelField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorPortfMarginModelField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorPortfMarginModelField obj) {
    if (obj != null) {
      // Releasing from a borrowing wrapper would hand out memory it does not own, so the method
      // throws instead.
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

  ~CThostFtdcInvestorPortfMarginModelField() {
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
          // Reached only while the flag was still set; the line above clears the flag first.
          thostmdapiPINVOKE.delete_CThostFtdcInvestorPortfMarginModelField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MarginModelID is fetched from the native object on each get; the wrapper keeps no string of
  /// its own.
  /// </summary>
  public string MarginModelID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_MarginModelID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorPortfMarginModelField_MarginModelID_get(swigCPtr);
    } 
  }

  public CThostFtdcInvestorPortfMarginModelField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorPortfMarginModelField(), true) {
  }

}

}
