/*
 * Exposes a native position-transfer input record as managed properties that read and write the
 * native fields directly through TSTPPINVOKE on every access. swigCPtr and swigCMemOwn together
 * track which native record is wrapped and whether this object frees it. Callers that create the
 * object with the public constructor should Dispose it; otherwise the finalizer frees the record
 * later. swigRelease is the only way shown to pass an owned record to other code without deleting
 * it.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInputTransferPositionField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a derived type can see whether the native record is still owned here.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInputTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputTransferPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: if the flag were not cleared before Dispose, Dispose would delete the record
  /// that is being handed over and the returned handle would point at freed memory.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputTransferPositionField obj) {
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
  /// Can run only when Dispose was never called, because Dispose suppresses finalization; it frees
  /// an owned record through the same path.
  /// </summary>
  ~CTORATstpInputTransferPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Checking the handle before the flag means a wrapper around a null pointer never calls the
  /// native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputTransferPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_ApplySerial_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int with no check in the wrapper, so negative or zero volumes reach the native field as
  /// given.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_Volume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other char fields, this is stored exactly as set.
  /// </summary>
  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferPositionType_get(swigCPtr);
    } 
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_UserRequestID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_MarketID_get(swigCPtr);
    } 
  }

  public int ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputTransferPositionField_ExternalNodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Starts with a newly allocated native record that this wrapper owns.
  /// </summary>
  public CTORATstpInputTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpInputTransferPositionField(), true) {
  }

}

}
