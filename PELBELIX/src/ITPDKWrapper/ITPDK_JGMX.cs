/*
 * Wraps a native ITPDK_JGMX record and exposes its many fields, such as identifiers, times,
 * quantities, prices, amounts and fees, as properties. Each get and set calls itpdkPINVOKE with
 * the held pointer. Besides that pointer, the only managed state is an ownership flag, so every
 * read reflects the native record at that moment. An owned record is deleted once, by Dispose, or
 * by the finalizer if Dispose was never called; swigRelease lets a caller take over the pointer
 * instead. Types follow the mapping here: MatchQty and OrderId as long, OccurDate and EntrustType
 * as int, HolderQty and the money and fee fields as double, the rest as string.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JGMX : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper only views a record owned elsewhere, and disposing it never
  /// deletes that record.
  /// </summary>
  internal ITPDK_JGMX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The HandleRef struct is returned by value, so a handle taken before Dispose still holds the
  /// old pointer even after this wrapper's own handle is zeroed.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_JGMX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JGMX obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so Dispose only zeroes this wrapper's handle and this
      // wrapper no longer frees the record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization; it frees an
  /// owned record that would otherwise never be deleted.
  /// </summary>
  ~ITPDK_JGMX() {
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
          // The flag is cleared before the delete call, so if that call throws, a later Dispose
          // sees an unowned handle and only zeroes it.
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_JGMX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_JGMX_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public int OccurDate {
    set {
      itpdkPINVOKE.ITPDK_JGMX_OccurDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JGMX_OccurDate_get(swigCPtr);
      return ret;
    } 
  }

  public string browindex {
    set {
      itpdkPINVOKE.ITPDK_JGMX_browindex_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_browindex_get(swigCPtr);
      return ret;
    } 
  }

  public string MatchTime {
    set {
      itpdkPINVOKE.ITPDK_JGMX_MatchTime_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_MatchTime_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_JGMX_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_JGMX_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_StockName_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_JGMX_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public int EntrustType {
    set {
      itpdkPINVOKE.ITPDK_JGMX_EntrustType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_JGMX_EntrustType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MatchQty is a long while HolderQty below is a double, so these two quantities do not share one
  /// numeric type.
  /// </summary>
  public long MatchQty {
    set {
      itpdkPINVOKE.ITPDK_JGMX_MatchQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_JGMX_MatchQty_get(swigCPtr);
      return ret;
    } 
  }

  public double MatchPrice {
    set {
      itpdkPINVOKE.ITPDK_JGMX_MatchPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_MatchPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double MatchAmt {
    set {
      itpdkPINVOKE.ITPDK_JGMX_MatchAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_MatchAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double HolderQty {
    set {
      itpdkPINVOKE.ITPDK_JGMX_HolderQty_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_HolderQty_get(swigCPtr);
      return ret;
    } 
  }

  public double FundBalance {
    set {
      itpdkPINVOKE.ITPDK_JGMX_FundBalance_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_FundBalance_get(swigCPtr);
      return ret;
    } 
  }

  public double clearBalance {
    set {
      itpdkPINVOKE.ITPDK_JGMX_clearBalance_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_clearBalance_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each fee property stores and returns whatever double it is given; this class does not sum or
  /// check the fees against MatchAmt.
  /// </summary>
  public double HandingFee {
    set {
      itpdkPINVOKE.ITPDK_JGMX_HandingFee_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_HandingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTax {
    set {
      itpdkPINVOKE.ITPDK_JGMX_StampTax_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_StampTax_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFee {
    set {
      itpdkPINVOKE.ITPDK_JGMX_TransferFee_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_TransferFee_get(swigCPtr);
      return ret;
    } 
  }

  public double FinalValueFee {
    set {
      itpdkPINVOKE.ITPDK_JGMX_FinalValueFee_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_FinalValueFee_get(swigCPtr);
      return ret;
    } 
  }

  public double ClearingFee {
    set {
      itpdkPINVOKE.ITPDK_JGMX_ClearingFee_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_ClearingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulatoryFee {
    set {
      itpdkPINVOKE.ITPDK_JGMX_RegulatoryFee_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_JGMX_RegulatoryFee_get(swigCPtr);
      return ret;
    } 
  }

  public string MatchSerialNo {
    set {
      itpdkPINVOKE.ITPDK_JGMX_MatchSerialNo_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_MatchSerialNo_get(swigCPtr);
      return ret;
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_JGMX_SecuAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_SecuAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderId is carried as a long, unlike the string MatchSerialNo above.
  /// </summary>
  public long OrderId {
    set {
      itpdkPINVOKE.ITPDK_JGMX_OrderId_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_JGMX_OrderId_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_JGMX_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JGMX_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and will delete.
  /// </summary>
  public ITPDK_JGMX() : this(itpdkPINVOKE.new_ITPDK_JGMX(), true) {
  }

}

}
