/*
 * Wraps a native combination-order action record so managed code can read and write its fields.
 * Each instance holds a handle to native memory and a flag saying whether this object must free
 * that memory. The public constructor allocates a new native record and owns it, while the
 * internal constructor adopts a pointer created elsewhere. Every property getter and setter calls
 * straight into pelbelixPINVOKE with that handle, so no field value is cached on the managed side.
 * Dispose, the finalizer and swigRelease all lead to Dispose(bool), which frees native memory only
 * when it is owned and then clears the handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable because the fields live in native memory that the garbage collector
/// cannot see or free.
/// </summary>
public class CQCVDOptionCombOrderActionField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper reachable until a
  /// native call that uses it returns, so the finalizer cannot free the record in the middle of
  /// that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. When it is false the record is borrowed,
  /// and disposing the wrapper leaves that record alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose later deletes it.
  /// </summary>
  internal CQCVDOptionCombOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native call layer the raw handle. A null wrapper maps to a zero handle, so native
  /// code receives a null pointer instead of this method throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionCombOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out of this wrapper and returns its handle to the caller.
  /// A wrapper that does not own its memory throws, and a null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionCombOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field, so the pointer that is returned
      // still refers to the live record.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose call skip the native delete and only detach
      // this wrapper.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. Dispose(bool)
  /// does the same work whether it receives true or false.
  /// </summary>
  ~CQCVDOptionCombOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native record has already been dealt with, so finalization
    // would only repeat the zero-handle check.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Calling this twice is harmless, because after the first call the handle is zero and the check
  /// below skips all work. The lock serialises explicit disposal with swigRelease and with the
  /// finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later path through this method can
          // delete the same record a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionCombOrderActionField(swigCPtr);
        }
        // The handle is zeroed for borrowed records as well, so a disposed wrapper no longer
        // refers to native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, this one reads or writes the native field through the handle on
  /// each access. A get after a set returns whatever the native storage now holds.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_TradingDay_get(swigCPtr);
      return ret;
    }
  }
  public string BranchID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_BranchID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_BranchID_get(swigCPtr);
      return ret;
    }
  }
  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_PbuID_get(swigCPtr);
      return ret;
    }
  }
  public string CancelCombOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CancelCombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CancelCombOrderLocalID_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Integer fields pass by value to and from native code. The setter does not check the value's
  /// range.
  /// </summary>
  public int ActionFrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ActionFrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ActionFrontID_get(swigCPtr);
      return ret;
    }
  }
  public int ActionSessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ActionSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ActionSessionID_get(swigCPtr);
      return ret;
    }
  }
  public int CombOrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderActionRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderActionRef_get(swigCPtr);
      return ret;
    }
  }
  public string CombOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderLocalID_get(swigCPtr);
      return ret;
    }
  }
  public string CombOrderSysID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderSysID_get(swigCPtr);
      return ret;
    }
  }
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_FrontID_get(swigCPtr);
      return ret;
    }
  }
  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_SessionID_get(swigCPtr);
      return ret;
    }
  }
  public int CombOrderRef {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderRef_get(swigCPtr);
      return ret;
    }
  }
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    }
  }
  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Char-typed fields such as this one hold a single character code rather than a string. The
  /// setter passes any character through without checking which codes are valid.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_MarketID_get(swigCPtr);
      return ret;
    }
  }
  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    }
  }
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    }
  }
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_SecurityID_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Uses the same single-character storage, and this class does not restrict which flag characters
  /// may be written.
  /// </summary>
  public char CombOrderActionFlag {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CombOrderActionFlag_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// A single character that is read and written unchecked, just like CombOrderActionFlag.
  /// </summary>
  public char CancelOrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CancelOrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_CancelOrderStatus_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Any int, including a negative one, is forwarded to native code as it stands.
  /// </summary>
  public int VolumeCanceled {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_VolumeCanceled_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_VolumeCanceled_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// String fields are marshalled on every get and set, so reading this property repeatedly crosses
  /// into native code each time.
  /// </summary>
  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_StatusMsg_get(swigCPtr);
      return ret;
    }
  }
  public int ErrorID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ErrorID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ErrorID_get(swigCPtr);
      return ret;
    }
  }
  public string InsertUserID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertUserID_get(swigCPtr);
      return ret;
    }
  }
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertDate_get(swigCPtr);
      return ret;
    }
  }
  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertTime_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Forwarded unchanged, because nothing here limits the value to the range 0 to 999.
  /// </summary>
  public int InsertMillisec {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InsertMillisec_get(swigCPtr);
      return ret;
    }
  }
  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_InnerIPAddress_get(swigCPtr);
      return ret;
    }
  }
  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Plain integer passthrough, with the same behaviour as the other int fields.
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_RequestID_get(swigCPtr);
      return ret;
    }
  }
  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_TerminalInfo_get(swigCPtr);
      return ret;
    }
  }
  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_BInfo_get(swigCPtr);
      return ret;
    }
  }
  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_SInfo_get(swigCPtr);
      return ret;
    }
  }
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_IInfo_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Another single-character field that is written without validation.
  /// </summary>
  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_Operway_get(swigCPtr);
      return ret;
    }
  }
  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_HDSerial_get(swigCPtr);
      return ret;
    }
  }
  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_Mobile_get(swigCPtr);
      return ret;
    }
  }
  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_OuterIPAddress_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// Stored as an int, so a value outside the usual port range of 0 to 65535 is not rejected here.
  /// </summary>
  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_OuterPort_get(swigCPtr);
      return ret;
    }
  }
  /// <summary>
  /// ServerID is the last string field, and it follows the same per-access native get and set
  /// pattern as the others.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionCombOrderActionField_ServerID_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing or finalizing this
  /// object frees that record. Call Dispose when finished to release the native memory promptly
  /// instead of waiting for the finalizer.
  /// </summary>
  public CQCVDOptionCombOrderActionField() : this(pelbelixPINVOKE.new_CQCVDOptionCombOrderActionField(), true) {
  }

}

}
