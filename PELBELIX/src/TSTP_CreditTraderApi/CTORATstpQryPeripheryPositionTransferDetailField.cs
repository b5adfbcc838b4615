/*
 * Wraps a native record for querying periphery position transfer details, with exchange, investor,
 * shareholder, security, transfer direction and business unit fields. The wrapper owns its native
 * object when created through the public constructor, or when the internal constructor is told so.
 * getCPtr and swigRelease let other wrapper code pass the pointer on, and swigRelease also moves
 * ownership. After Dispose the handle is zero, and every property then passes that zero handle to
 * TSTPPINVOKE.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryPeripheryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Builds a wrapper around an existing native pointer without allocating; with cMemoryOwn false,
  /// the caller keeps responsibility for deleting it.
  /// </summary>
  internal CTORATstpQryPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned wrapper, the returned HandleRef carries the old pointer, and afterwards
  /// the wrapper's own handle is zero and its flag is false. For a null argument, a zero handle is
  /// returned.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryPeripheryPositionTransferDetailField obj) {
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

  ~CTORATstpQryPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native object has already been dealt with.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryPeripheryPositionTransferDetailField(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so a borrowed pointer is also dropped from
        // this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Single-character field. Like the rest it is stored natively, so each read is a fresh call into
  /// TSTPPINVOKE.
  /// </summary>
  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ExchangeID_get(swigCPtr);
  }

  public string InvestorID { set => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
  }

  public string ShareholderID { set => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
  }

  public char TransferDirection { set => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
  }

  public string BusinessUnitID { set => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
  }

  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ZeroMemory(swigCPtr);

  public CTORATstpQryPeripheryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPeripheryPositionTransferDetailField(), true) {
    }

}

}
