/*
 * Wraps a native record in a disposable C# object whose properties each forward a get or set, with
 * the stored address, to a pelbelixPINVOKE accessor. Values therefore exist only in native memory
 * and every read crosses the boundary again. The public constructor allocates and owns a new
 * record, and the internal constructor adopts an existing pointer as owned or borrowed. Disposal,
 * finalization and swigRelease all pass through Dispose(bool), which deletes the record only while
 * this wrapper owns it and then clears the handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCustodyTransferField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper, so the wrapper cannot be finalized while a native
  /// accessor is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only when this wrapper must free the native record. It is cleared before any delete or
  /// handover so the record is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a pointer from elsewhere. Passing false leaves freeing to its real owner, and disposal
  /// then only forgets the address.
  /// </summary>
  internal CQCVDCustodyTransferField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native calls get a null pointer instead of a C# exception.
  /// Ownership is unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCustodyTransferField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live pointer and gives up ownership. Clearing the flag before Dispose makes
  /// Dispose skip the delete. It throws for a borrowed pointer and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCustodyTransferField obj) {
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
  /// Safety net for wrappers that were never disposed. It deletes the record only if still owned.
  /// </summary>
  ~CQCVDCustodyTransferField() {
    Dispose(false);
  }

  /// <summary>
  /// Once the record is released here, finalization is suppressed so the finalizer does not repeat
  /// the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps two threads from deleting the same record. The zero-handle check turns every
  /// later call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCustodyTransferField(swigCPtr);
        }
        // Cleared even for borrowed pointers, so the wrapper keeps no address after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string get builds a new string from the native field. Each set writes through at once,
  /// and the C# side holds no copy.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_InvestorID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_UserID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This and the other char-typed status and type properties carry a single character code rather
  /// than a string.
  /// </summary>
  public char CustodyTransferType {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_CustodyTransferType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_CustodyTransferType_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_ShareholderID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_PbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_PbuID_get(swigCPtr);
    } 
  }

  public char OrderSubmitStatus {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_OrderSubmitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_OrderSubmitStatus_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_TradingDay_get(swigCPtr);
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_OrderSysID_get(swigCPtr);
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_OrderStatus_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_InsertTime_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_StatusMsg_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A string here, whereas CQCVDCreditTradingAccountField exposes CurrencyID as a char. Code that
  /// copies between the two must convert.
  /// </summary>
  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_CurrencyID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_DepartmentID_get(swigCPtr);
    } 
  }

  public string TransfereePbuID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_TransfereePbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_TransfereePbuID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_SecurityID_get(swigCPtr);
    } 
  }

  public string OrignalOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_OrignalOrderLocalID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_OrignalOrderLocalID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Plain 32-bit int passed by value, with no range check in this wrapper.
  /// </summary>
  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  public string CancelTime {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_CancelTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_CancelTime_get(swigCPtr);
    } 
  }

  public string ActiveTraderID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_ActiveTraderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_ActiveTraderID_get(swigCPtr);
    } 
  }

  public string ActiveUserID {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_ActiveUserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_ActiveUserID_get(swigCPtr);
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_IPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_IPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_MacAddress_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_HDSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The last accessor uses the same direct native read and write as all the others on this class.
  /// </summary>
  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDCustodyTransferField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCustodyTransferField_Mobile_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it (true), so Dispose or the finalizer frees it.
  /// </summary>
  public CQCVDCustodyTransferField() : this(pelbelixPINVOKE.new_CQCVDCustodyTransferField(), true) {
  }

}

}
