/*
 * Carries broker, investor and password fields in a native record that the properties read and
 * write through thosttraderapiPINVOKE. The wrapper deletes the record only when it owns it: this
 * holds after the public constructor, after the internal one with cMemoryOwn true, and until
 * swigRelease hands ownership away. Disposal zeroes the pointer in every case.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcVerifyInvestorPasswordField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag before wrapping the pointer. A false flag means this wrapper never
  /// deletes the record.
  /// </summary>
  internal CThostFtdcVerifyInvestorPasswordField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcVerifyInvestorPasswordField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if there is none to transfer, and a null argument
  /// returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcVerifyInvestorPasswordField obj) {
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

  ~CThostFtdcVerifyInvestorPasswordField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owned, non-zero pointer reaches the delete call, and only once, because the flag and
  /// the pointer are both cleared.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcVerifyInvestorPasswordField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyInvestorPasswordField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyInvestorPasswordField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyInvestorPasswordField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyInvestorPasswordField_InvestorID_get(swigCPtr);
    } 
  }

  public string Password {
    set {
      thosttraderapiPINVOKE.CThostFtdcVerifyInvestorPasswordField_Password_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcVerifyInvestorPasswordField_Password_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CThostFtdcVerifyInvestorPasswordField() : this(thosttraderapiPINVOKE.new_CThostFtdcVerifyInvestorPasswordField(), true) {
  }

}

}
