/*
 * Exposes a native position transfer detail query record, with exchange, investor, shareholder,
 * security, direction and business unit fields, as a disposable managed wrapper. Each property
 * call flows through TSTPPINVOKE to the native object named by swigCPtr. Cleanup runs through
 * Dispose(bool), reached from Dispose or the finalizer, and deletes the native object at most
 * once. swigRelease instead detaches an owned pointer so other code can take it over.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryPositionTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef's wrapper is this object, which keeps it from being collected while native
    // code uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryPositionTransferDetailField obj) {
    if (obj != null) {
      // A non-owning wrapper cannot give away what it does not own, so this throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Disposing here drops this wrapper's pointer without deleting it, because the flag was just
      // cleared.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer because cleanup is complete.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Entered with a live pointer at most once; later calls find the zero handle and return.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ExchangeID_get(swigCPtr);
  }

  public string InvestorID { set => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_InvestorID_get(swigCPtr);
  }

  public string ShareholderID { set => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ShareholderID_get(swigCPtr);
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_SecurityID_get(swigCPtr);
  }

  public char TransferDirection { set => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_TransferDirection_get(swigCPtr);
  }

  public string BusinessUnitID { set => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
  }

  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ZeroMemory(swigCPtr);

  public CTORATstpQryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPositionTransferDetailField(), true) {
    }

}

}
