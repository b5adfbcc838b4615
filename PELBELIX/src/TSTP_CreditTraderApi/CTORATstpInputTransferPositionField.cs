/*
 * Wraps a pointer to a position-transfer input record; each property getter and setter forwards to
 * TSTPPINVOKE with swigCPtr, so values live only in the pointed-to record. The parameterless
 * constructor creates and owns a record, and the internal constructor may wrap one without
 * ownership. Dispose, the finalizer and swigRelease share one rule: the delete entry runs only
 * while the wrapper owns the record, and the handle is always zeroed afterwards.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInputTransferPositionField : IDisposable {
  /// <summary>
  /// Record pointer held as a HandleRef so the wrapper is not collected while a TSTPPINVOKE call is
  /// using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Owner flag; once false, no path in this class calls the delete entry.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper will ever delete cPtr.
  /// </summary>
  internal CTORATstpInputTransferPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputTransferPositionField obj) {
    // Gives TSTPPINVOKE calls a zero handle for a null wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets the caller take over an owned record: ownership is cleared first so the Dispose below
  /// zeroes the handle without deleting, and the old handle is returned.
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
  /// Cleanup for wrappers that were never disposed explicitly.
  /// </summary>
  ~CTORATstpInputTransferPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from running after an explicit Dispose, which has already zeroed the
    // handle.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call repeatedly: the first call deletes an owned record and zeroes the handle, and
  /// later calls see the zero handle and return.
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

  /// <summary>
  /// Like every property here, a direct read or write through TSTPPINVOKE with no checks or stored
  /// copy.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a 32-bit int passed through unchanged, zero or negative included.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_TransferPositionType_get(swigCPtr);
      return ret;
    } 
  }

  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_UserRequestID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExternalNodeID {
    set {
      TSTPPINVOKE.CTORATstpInputTransferPositionField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInputTransferPositionField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls TSTPPINVOKE's ZeroMemory entry on this handle; the wrapper's own fields do not change.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInputTransferPositionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates a record through TSTPPINVOKE and takes ownership, so disposal deletes it.
  /// </summary>
  public CTORATstpInputTransferPositionField() : this(TSTPPINVOKE.new_CTORATstpInputTransferPositionField(), true) {
  }

}

}
