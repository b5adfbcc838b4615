/*
 * Holds a native query record for periphery fund transfer details (investor, department, account,
 * currency and transfer direction) behind a disposable wrapper. Properties forward every get and
 * set to TSTPPINVOKE with the stored handle. Ownership decides cleanup: an owning wrapper deletes
 * the native object once on Dispose or finalization, while a non-owning one only forgets its
 * pointer.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryPeripheryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists without allocating; cMemoryOwn says whether this wrapper
  /// may delete it later.
  /// </summary>
  internal CTORATstpQryPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryPeripheryFundTransferDetailField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryPeripheryFundTransferDetailField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpQryPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls on the same object, so the
    // delete cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so even if that call throws, a later Dispose
        // finds the flag false, skips the delete and just zeroes the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryPeripheryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { set => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
  }

  public string DepartmentID { set => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
  }

  public string AccountID { set => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
  }

  public char CurrencyID { set => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
  }

  public char TransferDirection { set => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
  }

  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_ZeroMemory(swigCPtr);

  public CTORATstpQryPeripheryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPeripheryFundTransferDetailField(), true) {
    }

}

}
