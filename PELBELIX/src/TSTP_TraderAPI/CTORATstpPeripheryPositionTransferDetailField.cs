/*
 * Exposes a native position transfer record to .NET code: serial and session numbers, direction,
 * exchange and market codes, investor and shareholder identifiers, the security, four integer
 * position quantities, status, and operate and repeal dates and times. Every property forwards to
 * a TSTPPINVOKE getter or setter with the stored handle, so values live only in native memory and
 * each read fetches the current native value. A wrapper built by the public constructor owns its
 * record and deletes it once through Dispose or the finalizer. A wrapper built from an existing
 * pointer may only borrow it, and swigRelease lets the caller take an owned record away without
 * deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpPeripheryPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object, so the garbage collector cannot finalize the wrapper
  /// while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: true means Dispose deletes the native record, false means the record belongs
  /// elsewhere and is only detached.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used to wrap a pointer that already exists; with cMemoryOwn false, disposing this wrapper
  /// never frees the record.
  /// </summary>
  internal CTORATstpPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null argument becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPeripheryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership from the wrapper to the caller: for an owned wrapper it returns the live
  /// handle and leaves the wrapper detached, so the record survives.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPeripheryPositionTransferDetailField obj) {
    if (obj != null) {
      // Guards against handing out a record the wrapper cannot give away; a second release on the
      // same wrapper also lands here, because the first one cleared the flag.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose: with the flag still true, Dispose would delete the record whose
      // handle is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were not disposed explicitly; it goes through the same
  /// Dispose logic, so a borrowed record is still left untouched.
  /// </summary>
  ~CTORATstpPeripheryPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once disposed, the wrapper has nothing left for the finalizer to do, so finalization is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps two concurrent Dispose calls from both seeing an owned record
    // and deleting it twice.
    lock(this) {
      // Only a non-zero handle has anything to clean up; a released or already disposed wrapper
      // skips the whole block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only for owned records, and the flag has already been cleared, so this delete
          // runs at most once per record.
          TSTPPINVOKE.delete_CTORATstpPeripheryPositionTransferDetailField(swigCPtr);
        }
        // After this, any property read or write on the wrapper passes a zero handle to the native
        // side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Serial, front and session numbers are plain ints copied to and from native memory; no checks
  /// are made here.
  /// </summary>
  public int PositionSerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_PositionSerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_PositionSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferDirection, ExchangeID and MarketID are one-char codes stored as given; no set of
  /// allowed codes is enforced by the wrapper.
  /// </summary>
  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TodayBSPos, TodayPRPos, TodaySMPos and HistoryPos are separate native ints; the wrapper never
  /// combines them into a total.
  /// </summary>
  public int TodayBSPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayBSPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodayPRPos_get(swigCPtr);
      return ret;
    } 
  }

  public int TodaySMPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodaySMPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TodaySMPos_get(swigCPtr);
      return ret;
    } 
  }

  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_HistoryPos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TradingDay and the other date and time fields are plain strings, not parsed into DateTime
  /// values here.
  /// </summary>
  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string TransferReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferStatus is a single char read from native memory on each access, so it reflects
  /// whatever the native record holds at that moment.
  /// </summary>
  public char TransferStatus {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealDate {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealTime {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealReason {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_RepealReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StatusMsg is returned as a new managed string on each get, built from the native text.
  /// </summary>
  public string StatusMsg {
    set {
      TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpPeripheryPositionTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer frees it exactly
  /// once.
  /// </summary>
  public CTORATstpPeripheryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpPeripheryPositionTransferDetailField(), true) {
  }

}

}
