/*
 * Connects callbacks from a native object to overridable managed methods. The public constructor
 * allocates the native object. SwigDirectorConnect then tests the runtime subclass with
 * SwigDerivedClassHasMethod and the matching swigMethodTypes array. For each overridden On* method
 * it hands a delegate to pelbelixPINVOKE.CQCValueAddProSpi_director_connect; for the others it
 * hands null. A native call lands in a private SwigDirectorMethod* method, which wraps each
 * pointer in a non-owning field object, or null, and calls the virtual On* method. The public On*
 * bodies run the other way and pick a native entry point with the same override test. Index N must
 * stay aligned across every parallel table.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Managed side of the native callback object. Subclass it and override the On* methods you need;
/// only overridden methods are routed from native code back into managed code.
/// </summary>
public class CQCValueAddProSpi : IDisposable {
  /// <summary>
  /// Pairs the native object pointer with this wrapper. HandleRef keeps this wrapper reachable
  /// until a P/Invoke call that receives it returns. A zero Handle marks the wrapper as released:
  /// Dispose checks for it, and getCPtr passes it on. Every On* method and SwigDirectorConnect read
  /// this field, so after Dispose they all hand IntPtr.Zero to the native entry points.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The public constructor passes true;
  /// callers of the internal constructor choose. Dispose clears it before calling
  /// delete_CQCValueAddProSpi, so the delete happens at most once per wrapper. Because it is
  /// protected, a subclass can read it, or clear it so that Dispose leaves the native object in
  /// place.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without calling SwigDirectorConnect, so a wrapper built this
  /// way registers no delegates with native code. cMemoryOwn decides whether Dispose will delete
  /// the native object. Pass false when some other owner frees it, or the object would be deleted
  /// twice.
  /// </summary>
  internal CQCValueAddProSpi(IntPtr cPtr, bool cMemoryOwn) {
    // Set before the handle is built. A Dispose that runs through the finalizer therefore always
    // sees a consistent pair of flag and pointer.
    swigCMemOwn = cMemoryOwn;
    // The wrapper itself is the HandleRef wrapper object, so passing swigCPtr to native code keeps
    // this instance alive for the length of that call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a wrapper that may be null to native code. A null object becomes a HandleRef
  /// with no wrapper and IntPtr.Zero. Otherwise the stored swigCPtr is returned as is, which is
  /// already zero after Dispose. The On* methods here rely on the same pattern through the getCPtr
  /// of each CQCVD field type, so a null argument reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCValueAddProSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It takes
  /// the same path with disposing set to false, so an owned native object is still deleted when the
  /// wrapper is collected. The finalizer thread performs that delete.
  /// </summary>
  ~CQCValueAddProSpi() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now instead of at collection. It then removes this wrapper from the
  /// finalization queue so the release is not attempted again. Calling it a second time is
  /// harmless, because Dispose(bool) finds the handle already zeroed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Without this, the finalizer would later run Dispose(false) on an already-released wrapper.
    // It would do no harm, but it keeps the object alive for an extra collection.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared release path for Dispose() and the finalizer. The disposing flag is not read, so both
  /// callers do the same work. Worked case, an owning wrapper disposed twice: the first call sees a
  /// non-zero handle, clears swigCMemOwn, calls delete_CQCValueAddProSpi and zeroes the handle; the
  /// second call finds Handle == IntPtr.Zero and returns. A non-owning wrapper only has its handle
  /// zeroed. A subclass override should call this base version so the native object is still
  /// released.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on this makes the check-then-delete sequence atomic. Two threads calling Dispose at
    // the same time therefore cannot both reach delete_CQCValueAddProSpi for the same pointer.
    lock(this) {
      // The zero test is what makes repeated Dispose calls, and a finalizer after an explicit
      // Dispose, into no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. If deletion re-enters Dispose on this thread (the lock
          // is re-entrant) or throws, the flag no longer claims the pointer and no second delete
          // is attempted.
          swigCMemOwn = false;
          // Receives the HandleRef rather than a raw IntPtr, so this wrapper cannot be collected
          // while the native delete runs.
          pelbelixPINVOKE.delete_CQCValueAddProSpi(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object. Every later getCPtr call and every
        // On* call then passes IntPtr.Zero instead of an address that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Managed-side entry for the connection callback, reached directly or through
  /// base.OnFrontConnected() from an override. swigMethodTypes0 is empty, so only a parameterless
  /// override counts. When one exists, the SwigExplicit entry is chosen; by the usual director
  /// convention that is the variant that must not dispatch back into the managed override.
  /// Otherwise the plain native entry runs.
  /// </summary>
  public virtual void OnFrontConnected() {
    // The override test is not stored anywhere. Each call repeats the reflection scan over the
    // runtime type's methods, and the same pattern holds for every On* method below.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      pelbelixPINVOKE.CQCValueAddProSpi_OnFrontConnectedSwigExplicitCQCValueAddProSpi(swigCPtr);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnFrontConnected(swigCPtr);
  }

  /// <summary>
  /// Slot 1 in every parallel table belongs to this method. When it is called from managed code,
  /// getCPtr turns a null pRspUserLoginField or pRspInfo into a zero pointer. nRequestID and
  /// bIsLast go through unchanged. If a subclass overrides it, native callbacks arrive through
  /// SwigDirectorMethodOnRspUserLogin instead of here.
  /// </summary>
  public virtual void OnRspUserLogin(CQCVDRspUserLoginField pRspUserLoginField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    // The override is matched on name plus the exact four types in swigMethodTypes1. An overload
    // with different parameter types in a subclass does not count and leaves the plain entry in
    // use.
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes1))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUserLoginSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspUserLoginField.getCPtr(pRspUserLoginField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUserLogin(swigCPtr, CQCVDRspUserLoginField.getCPtr(pRspUserLoginField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 2. Its first parameter type, CQCVDTradingAccountField, also appears in
  /// OnRtnTradingAccount. The two are told apart by name and by the four-versus-one parameter count
  /// that SwigDerivedClassHasMethod checks before comparing types.
  /// </summary>
  public virtual void OnRspQryTradingAccount(CQCVDTradingAccountField pTradingAccount, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes2))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryTradingAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDTradingAccountField.getCPtr(pTradingAccount), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryTradingAccount(swigCPtr, CQCVDTradingAccountField.getCPtr(pTradingAccount), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 3, a single-argument push callback with no request id or last flag. A null
  /// pTradingAccount is sent as a zero pointer, so the native entry must accept null.
  /// </summary>
  public virtual void OnRtnTradingAccount(CQCVDTradingAccountField pTradingAccount) {
    if (SwigDerivedClassHasMethod("OnRtnTradingAccount", swigMethodTypes3))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnTradingAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDTradingAccountField.getCPtr(pTradingAccount));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnTradingAccount(swigCPtr, CQCVDTradingAccountField.getCPtr(pTradingAccount));
  }

  /// <summary>
  /// Slot 4. The parameter is named pTradingAccountField, but only its type,
  /// CQCVDCreditTradingAccountField, matters for override detection. nRequestID and bIsLast pass
  /// through untouched.
  /// </summary>
  public virtual void OnRspQryCreditTradingAccount(CQCVDCreditTradingAccountField pTradingAccountField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditTradingAccount", swigMethodTypes4))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditTradingAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditTradingAccountField.getCPtr(pTradingAccountField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditTradingAccount(swigCPtr, CQCVDCreditTradingAccountField.getCPtr(pTradingAccountField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 5, paired by type with slot 4. An override of only one of OnRspQryCreditTradingAccount
  /// and OnRtnCreditTradingAccount registers only that one delegate; the other slot stays null.
  /// </summary>
  public virtual void OnRtnCreditTradingAccount(CQCVDCreditTradingAccountField pTradingAccount) {
    if (SwigDerivedClassHasMethod("OnRtnCreditTradingAccount", swigMethodTypes5))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditTradingAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditTradingAccountField.getCPtr(pTradingAccount));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditTradingAccount(swigCPtr, CQCVDCreditTradingAccountField.getCPtr(pTradingAccount));
  }

  /// <summary>
  /// Slot 6, matched against swigMethodTypes6, whose first element is
  /// CQCVDOptionTradingAccountField. Same four-argument shape as slots 2 and 4, so changing its
  /// signature means editing swigMethodTypes6, SwigDelegateCQCValueAddProSpi_6 and
  /// SwigDirectorMethodOnRspQryOptionTradingAccount together.
  /// </summary>
  public virtual void OnRspQryOptionTradingAccount(CQCVDOptionTradingAccountField pTradingAccountField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionTradingAccount", swigMethodTypes6))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionTradingAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionTradingAccountField.getCPtr(pTradingAccountField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionTradingAccount(swigCPtr, CQCVDOptionTradingAccountField.getCPtr(pTradingAccountField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 7, single CQCVDOptionTradingAccountField argument. getCPtr yields IntPtr.Zero for null,
  /// which is the same value the native side sends when SwigDirectorMethodOnRtnOptionTradingAccount
  /// hands null to an override.
  /// </summary>
  public virtual void OnRtnOptionTradingAccount(CQCVDOptionTradingAccountField pTradingAccount) {
    if (SwigDerivedClassHasMethod("OnRtnOptionTradingAccount", swigMethodTypes7))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionTradingAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionTradingAccountField.getCPtr(pTradingAccount));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionTradingAccount(swigCPtr, CQCVDOptionTradingAccountField.getCPtr(pTradingAccount));
  }

  /// <summary>
  /// Slot 8, the longest type name in the table. The field wrapper is converted with
  /// CQCVDCreditInvestorRealTimeCreditInfoField.getCPtr, and pRspInfo with
  /// CQCVDRspInfoField.getCPtr, before either native entry is called.
  /// </summary>
  public virtual void OnRspQryCreditInvestorRealTimeCreditInfo(CQCVDCreditInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditInvestorRealTimeCreditInfo", swigMethodTypes8))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditInvestorRealTimeCreditInfoSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditInvestorRealTimeCreditInfoField.getCPtr(pInvestorRealTimeCreditInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditInvestorRealTimeCreditInfo(swigCPtr, CQCVDCreditInvestorRealTimeCreditInfoField.getCPtr(pInvestorRealTimeCreditInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 9. This single-argument form shares its field type with slot 8, and the parameter count
  /// keeps the reflection match from confusing the two.
  /// </summary>
  public virtual void OnRtnCreditInvestorRealTimeCreditInfo(CQCVDCreditInvestorRealTimeCreditInfoField pInvestorRealTimeCreditInfo) {
    if (SwigDerivedClassHasMethod("OnRtnCreditInvestorRealTimeCreditInfo", swigMethodTypes9))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditInvestorRealTimeCreditInfoSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditInvestorRealTimeCreditInfoField.getCPtr(pInvestorRealTimeCreditInfo));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditInvestorRealTimeCreditInfo(swigCPtr, CQCVDCreditInvestorRealTimeCreditInfoField.getCPtr(pInvestorRealTimeCreditInfo));
  }

  /// <summary>
  /// Slot 10, using CQCVDCreditInvestorCreditInfoField, a different type from slot 8's real-time
  /// variant. An override declared with the slot 8 type under this name would not be detected.
  /// </summary>
  public virtual void OnRspQryCreditInvestorCreditInfo(CQCVDCreditInvestorCreditInfoField pInvestorCreditInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditInvestorCreditInfo", swigMethodTypes10))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditInvestorCreditInfoSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditInvestorCreditInfoField.getCPtr(pInvestorCreditInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditInvestorCreditInfo(swigCPtr, CQCVDCreditInvestorCreditInfoField.getCPtr(pInvestorCreditInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 11. CQCVDPositionField is shared with OnRtnPosition at slot 12, while the credit and
  /// option position methods use their own field types at slots 13 to 16.
  /// </summary>
  public virtual void OnRspQryPosition(CQCVDPositionField pPosition, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes11))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryPositionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDPositionField.getCPtr(pPosition), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryPosition(swigCPtr, CQCVDPositionField.getCPtr(pPosition), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 12, single-argument position push. As with every Rtn method here, there are no flags to
  /// forward, only the converted pointer.
  /// </summary>
  public virtual void OnRtnPosition(CQCVDPositionField pPosition) {
    if (SwigDerivedClassHasMethod("OnRtnPosition", swigMethodTypes12))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnPositionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDPositionField.getCPtr(pPosition));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnPosition(swigCPtr, CQCVDPositionField.getCPtr(pPosition));
  }

  /// <summary>
  /// Slot 13. Note the order: OnRtnCreditPosition holds slot 13 and its query counterpart holds
  /// slot 14, the reverse of the stock position pair at slots 11 and 12. Keep this order when
  /// adding entries.
  /// </summary>
  public virtual void OnRtnCreditPosition(CQCVDCreditPositionField pPosition) {
    if (SwigDerivedClassHasMethod("OnRtnCreditPosition", swigMethodTypes13))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditPositionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditPositionField.getCPtr(pPosition));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditPosition(swigCPtr, CQCVDCreditPositionField.getCPtr(pPosition));
  }

  /// <summary>
  /// Slot 14. The query counterpart of slot 13 uses the same CQCVDCreditPositionField type but
  /// passes pRspInfo, nRequestID and bIsLast as well.
  /// </summary>
  public virtual void OnRspQryCreditPosition(CQCVDCreditPositionField pPositionField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditPosition", swigMethodTypes14))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditPositionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditPositionField.getCPtr(pPositionField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditPosition(swigCPtr, CQCVDCreditPositionField.getCPtr(pPositionField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 15, matched on CQCVDOptionPositionField plus the usual response info, request id and last
  /// flag.
  /// </summary>
  public virtual void OnRspQryOptionPosition(CQCVDOptionPositionField pPositionField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionPosition", swigMethodTypes15))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionPositionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionPositionField.getCPtr(pPositionField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionPosition(swigCPtr, CQCVDOptionPositionField.getCPtr(pPositionField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 16, single CQCVDOptionPositionField argument, matched by swigMethodTypes16.
  /// </summary>
  public virtual void OnRtnOptionPosition(CQCVDOptionPositionField pPosition) {
    if (SwigDerivedClassHasMethod("OnRtnOptionPosition", swigMethodTypes16))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionPositionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionPositionField.getCPtr(pPosition));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionPosition(swigCPtr, CQCVDOptionPositionField.getCPtr(pPosition));
  }

  /// <summary>
  /// Slot 17, the first paged callback. It forwards two flags, bIsPageLast then bIsTotalLast, in
  /// that order to both native entries. Swapping them here or in the delegate would silently
  /// mislabel pages, since both are plain bool.
  /// </summary>
  public virtual void OnRspInquiryHistoryCapital(CQCVDHistoryCapitalField pHistoryCapital, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryCapital", swigMethodTypes17))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryCapitalSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHistoryCapitalField.getCPtr(pHistoryCapital), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryCapital(swigCPtr, CQCVDHistoryCapitalField.getCPtr(pHistoryCapital), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 18, four-argument query shape with CQCVDPrematurityRepoOrderField as the data type.
  /// </summary>
  public virtual void OnRspQryPrematurityRepoOrder(CQCVDPrematurityRepoOrderField pPrematurityRepoOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPrematurityRepoOrder", swigMethodTypes18))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryPrematurityRepoOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDPrematurityRepoOrderField.getCPtr(pPrematurityRepoOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryPrematurityRepoOrder(swigCPtr, CQCVDPrematurityRepoOrderField.getCPtr(pPrematurityRepoOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 19, matched on CQCVDCreditCustLastDayDebtField. Like the other query callbacks, a null
  /// pRspInfo is legal on this path and becomes a zero pointer.
  /// </summary>
  public virtual void OnRspQryCreditCustLastDayDebt(CQCVDCreditCustLastDayDebtField pCustLastDayDebtField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditCustLastDayDebt", swigMethodTypes19))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditCustLastDayDebtSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditCustLastDayDebtField.getCPtr(pCustLastDayDebtField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditCustLastDayDebt(swigCPtr, CQCVDCreditCustLastDayDebtField.getCPtr(pCustLastDayDebtField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 20. It shares CQCVDOrderField with OnRspQryOrderByPage (slot 21) and OnRtnOrder (slot
  /// 22). Name and parameter count keep their override tests apart.
  /// </summary>
  public virtual void OnRspQryOrder(CQCVDOrderField pOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes20))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOrderField.getCPtr(pOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOrder(swigCPtr, CQCVDOrderField.getCPtr(pOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 21, the paged order query. Compared with slot 20 it carries one more bool, so
  /// swigMethodTypes21 has five entries. Overriding only this method leaves slot 20 null.
  /// </summary>
  public virtual void OnRspQryOrderByPage(CQCVDOrderField pOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOrderByPage", swigMethodTypes21))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOrderByPageSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOrderField.getCPtr(pOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOrderByPage(swigCPtr, CQCVDOrderField.getCPtr(pOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 22, single CQCVDOrderField push, converted with CQCVDOrderField.getCPtr.
  /// </summary>
  public virtual void OnRtnOrder(CQCVDOrderField pOrder) {
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes22))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOrderField.getCPtr(pOrder));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOrder(swigCPtr, CQCVDOrderField.getCPtr(pOrder));
  }

  /// <summary>
  /// Slot 23, credit order query with a single bIsLast flag, matched on CQCVDCreditOrderField.
  /// </summary>
  public virtual void OnRspQryCreditOrder(CQCVDCreditOrderField pOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditOrder", swigMethodTypes23))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditOrderField.getCPtr(pOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditOrder(swigCPtr, CQCVDCreditOrderField.getCPtr(pOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 24, the paged credit order query. It forwards bIsPageLast and bIsTotalLast. It uses the
  /// same field type as slot 23, so the two rely on name and parameter count to be told apart.
  /// </summary>
  public virtual void OnRspQryCreditOrderByPage(CQCVDCreditOrderField pOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditOrderByPage", swigMethodTypes24))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditOrderByPageSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditOrderField.getCPtr(pOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditOrderByPage(swigCPtr, CQCVDCreditOrderField.getCPtr(pOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 25, single CQCVDCreditOrderField push.
  /// </summary>
  public virtual void OnRtnCreditOrder(CQCVDCreditOrderField pOrder) {
    if (SwigDerivedClassHasMethod("OnRtnCreditOrder", swigMethodTypes25))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditOrderField.getCPtr(pOrder));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditOrder(swigCPtr, CQCVDCreditOrderField.getCPtr(pOrder));
  }

  /// <summary>
  /// Slot 26, option order query. There is no paged option order variant in this class; paged
  /// option order history comes through slot 48 with a different field type.
  /// </summary>
  public virtual void OnRspQryOptionOrder(CQCVDOptionOrderField pOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionOrder", swigMethodTypes26))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionOrderField.getCPtr(pOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionOrder(swigCPtr, CQCVDOptionOrderField.getCPtr(pOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 27, single CQCVDOptionOrderField push.
  /// </summary>
  public virtual void OnRtnOptionOrder(CQCVDOptionOrderField pOrder) {
    if (SwigDerivedClassHasMethod("OnRtnOptionOrder", swigMethodTypes27))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionOrderField.getCPtr(pOrder));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionOrder(swigCPtr, CQCVDOptionOrderField.getCPtr(pOrder));
  }

  /// <summary>
  /// Slot 28, single CQCVDTradeField push. It shares the type with slots 29 and 30.
  /// </summary>
  public virtual void OnRtnTrade(CQCVDTradeField pTrade) {
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes28))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnTradeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDTradeField.getCPtr(pTrade));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnTrade(swigCPtr, CQCVDTradeField.getCPtr(pTrade));
  }

  /// <summary>
  /// Slot 29, trade query with a single last flag.
  /// </summary>
  public virtual void OnRspQryTrade(CQCVDTradeField pTrade, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes29))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryTradeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDTradeField.getCPtr(pTrade), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryTrade(swigCPtr, CQCVDTradeField.getCPtr(pTrade), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 30, paged trade query. Both flags are forwarded in the order bIsPageLast, bIsTotalLast.
  /// </summary>
  public virtual void OnRspQryTradeByPage(CQCVDTradeField pTrade, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryTradeByPage", swigMethodTypes30))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryTradeByPageSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDTradeField.getCPtr(pTrade), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryTradeByPage(swigCPtr, CQCVDTradeField.getCPtr(pTrade), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 31, matched on CQCVDFundTransferDetailField. The credit and option counterparts at slots
  /// 41 and 43 use distinct types even though their parameter names match.
  /// </summary>
  public virtual void OnRspQryFundTransferDetail(CQCVDFundTransferDetailField pFundTransferDetail, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes31))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryFundTransferDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDFundTransferDetailField.getCPtr(pFundTransferDetail), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryFundTransferDetail(swigCPtr, CQCVDFundTransferDetailField.getCPtr(pFundTransferDetail), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 32, four-argument query on CQCVDPeripheryFundTransferDetailField.
  /// </summary>
  public virtual void OnRspQryPeripheryFundTransferDetail(CQCVDPeripheryFundTransferDetailField pPeripheryFundTransferDetail, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryPeripheryFundTransferDetail", swigMethodTypes32))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryPeripheryFundTransferDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetail), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryPeripheryFundTransferDetail(swigCPtr, CQCVDPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetail), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 33. CQCVDShareholderAccountField here differs from CQCVDCreditShareholderAccountField at
  /// slot 76, so overriding one does not register the other.
  /// </summary>
  public virtual void OnRspQryShareholderAccount(CQCVDShareholderAccountField pShareholderAccount, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes33))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryShareholderAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDShareholderAccountField.getCPtr(pShareholderAccount), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryShareholderAccount(swigCPtr, CQCVDShareholderAccountField.getCPtr(pShareholderAccount), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 34, credit trade query with a single last flag on CQCVDCreditTradeField.
  /// </summary>
  public virtual void OnRspQryCreditTrade(CQCVDCreditTradeField pTradeField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditTrade", swigMethodTypes34))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditTradeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditTradeField.getCPtr(pTradeField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditTrade(swigCPtr, CQCVDCreditTradeField.getCPtr(pTradeField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 35, the paged credit trade query. It is the five-parameter sibling of slot 34 with the
  /// same field type.
  /// </summary>
  public virtual void OnRspQryCreditTradeByPage(CQCVDCreditTradeField pTradeField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditTradeByPage", swigMethodTypes35))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditTradeByPageSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditTradeField.getCPtr(pTradeField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditTradeByPage(swigCPtr, CQCVDCreditTradeField.getCPtr(pTradeField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 36, single CQCVDCreditTradeField push.
  /// </summary>
  public virtual void OnRtnCreditTrade(CQCVDCreditTradeField pTrade) {
    if (SwigDerivedClassHasMethod("OnRtnCreditTrade", swigMethodTypes36))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditTradeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditTradeField.getCPtr(pTrade));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnCreditTrade(swigCPtr, CQCVDCreditTradeField.getCPtr(pTrade));
  }

  /// <summary>
  /// Slot 37, option trade query on CQCVDOptionTradeField.
  /// </summary>
  public virtual void OnRspQryOptionTrade(CQCVDOptionTradeField pTradeField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionTrade", swigMethodTypes37))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionTradeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionTradeField.getCPtr(pTradeField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionTrade(swigCPtr, CQCVDOptionTradeField.getCPtr(pTradeField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 38, single CQCVDOptionTradeField push.
  /// </summary>
  public virtual void OnRtnOptionTrade(CQCVDOptionTradeField pTrade) {
    if (SwigDerivedClassHasMethod("OnRtnOptionTrade", swigMethodTypes38))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionTradeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionTradeField.getCPtr(pTrade));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnOptionTrade(swigCPtr, CQCVDOptionTradeField.getCPtr(pTrade));
  }

  /// <summary>
  /// Slot 39, matched on CQCVDCreditCreditDebtField. The doubled word is part of the type and
  /// method names as declared.
  /// </summary>
  public virtual void OnRspQryCreditCreditDebt(CQCVDCreditCreditDebtField pCreditDebtField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditCreditDebt", swigMethodTypes39))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditCreditDebtSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditCreditDebtField.getCPtr(pCreditDebtField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditCreditDebt(swigCPtr, CQCVDCreditCreditDebtField.getCPtr(pCreditDebtField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 40, four-argument query on CQCVDCreditCreditTransferField.
  /// </summary>
  public virtual void OnRspQryCreditCreditTransfer(CQCVDCreditCreditTransferField pCreditTransferField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditCreditTransfer", swigMethodTypes40))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditCreditTransferSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditCreditTransferField.getCPtr(pCreditTransferField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditCreditTransfer(swigCPtr, CQCVDCreditCreditTransferField.getCPtr(pCreditTransferField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 41, credit fund transfer detail query. Its argument is converted with
  /// CQCVDCreditFundTransferDetailField.getCPtr.
  /// </summary>
  public virtual void OnRspQryCreditFundTransferDetail(CQCVDCreditFundTransferDetailField pFundTransferDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditFundTransferDetail", swigMethodTypes41))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditFundTransferDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditFundTransferDetailField.getCPtr(pFundTransferDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditFundTransferDetail(swigCPtr, CQCVDCreditFundTransferDetailField.getCPtr(pFundTransferDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 42, four-argument query on CQCVDCreditPeripheryFundTransferDetailField.
  /// </summary>
  public virtual void OnRspQryCreditPeripheryFundTransferDetail(CQCVDCreditPeripheryFundTransferDetailField pPeripheryFundTransferDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditPeripheryFundTransferDetail", swigMethodTypes42))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditPeripheryFundTransferDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditPeripheryFundTransferDetail(swigCPtr, CQCVDCreditPeripheryFundTransferDetailField.getCPtr(pPeripheryFundTransferDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 43, option fund transfer detail query on CQCVDOptionFundTransferDetailField.
  /// </summary>
  public virtual void OnRspQryOptionFundTransferDetail(CQCVDOptionFundTransferDetailField pFundTransferDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionFundTransferDetail", swigMethodTypes43))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionFundTransferDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionFundTransferDetailField.getCPtr(pFundTransferDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionFundTransferDetail(swigCPtr, CQCVDOptionFundTransferDetailField.getCPtr(pFundTransferDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 44, matched on CQCVDOptionSecurityField with response info, request id and last flag.
  /// </summary>
  public virtual void OnRspQryOptionSecurity(CQCVDOptionSecurityField pSecurityField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionSecurity", swigMethodTypes44))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionSecuritySwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionSecurityField.getCPtr(pSecurityField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionSecurity(swigCPtr, CQCVDOptionSecurityField.getCPtr(pSecurityField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 45, single-argument push with CQCVDEffectPriceMarketDataField.
  /// </summary>
  public virtual void OnRtnEffectPriceMarketData(CQCVDEffectPriceMarketDataField pEffectPriceMarketData) {
    if (SwigDerivedClassHasMethod("OnRtnEffectPriceMarketData", swigMethodTypes45))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnEffectPriceMarketDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDEffectPriceMarketDataField.getCPtr(pEffectPriceMarketData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnEffectPriceMarketData(swigCPtr, CQCVDEffectPriceMarketDataField.getCPtr(pEffectPriceMarketData));
  }

  /// <summary>
  /// Slot 46, single-argument push with CQCVDEffectVolumeMarketDataField. It has its own slot and
  /// delegate type even though its shape matches slot 45.
  /// </summary>
  public virtual void OnRtnEffectVolumeMarketData(CQCVDEffectVolumeMarketDataField pEffectVolumeMarketData) {
    if (SwigDerivedClassHasMethod("OnRtnEffectVolumeMarketData", swigMethodTypes46))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnEffectVolumeMarketDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDEffectVolumeMarketDataField.getCPtr(pEffectVolumeMarketData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnEffectVolumeMarketData(swigCPtr, CQCVDEffectVolumeMarketDataField.getCPtr(pEffectVolumeMarketData));
  }

  /// <summary>
  /// Slot 47. This is an Inquiry-named method with a single bIsLast, unlike most Inquiry callbacks
  /// here, which are paged. swigMethodTypes47 accordingly has four entries.
  /// </summary>
  public virtual void OnRspInquiryQueueingOrder(CQCVDQueueingOrderField pQueueingOrder, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryQueueingOrder", swigMethodTypes47))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryQueueingOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDQueueingOrderField.getCPtr(pQueueingOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryQueueingOrder(swigCPtr, CQCVDQueueingOrderField.getCPtr(pQueueingOrder), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 48, paged option history order query. Both page flags are forwarded to the native entries
  /// unchanged.
  /// </summary>
  public virtual void OnRspQryOptionHistoryOrder(CQCVDOptionHistoryOrderField pHistoryOrderField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryOrder", swigMethodTypes48))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryOrderSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionHistoryOrderField.getCPtr(pHistoryOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryOrder(swigCPtr, CQCVDOptionHistoryOrderField.getCPtr(pHistoryOrderField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 49, paged, on CQCVDOptionHistoryDeliveryField. This differs from
  /// CQCVDHistoryDeliveryField at slot 56 and from the credit variant at slot 63.
  /// </summary>
  public virtual void OnRspQryOptionHistoryDelivery(CQCVDOptionHistoryDeliveryField pHistoryDeliveryField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryDelivery", swigMethodTypes49))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryDeliverySwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionHistoryDeliveryField.getCPtr(pHistoryDeliveryField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryDelivery(swigCPtr, CQCVDOptionHistoryDeliveryField.getCPtr(pHistoryDeliveryField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 50, paged, on CQCVDOptionHistoryDepositApplyField.
  /// </summary>
  public virtual void OnRspQryOptionHistoryDepositApply(CQCVDOptionHistoryDepositApplyField pHistoryDepositApplyField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryDepositApply", swigMethodTypes50))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryDepositApplySwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionHistoryDepositApplyField.getCPtr(pHistoryDepositApplyField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryDepositApply(swigCPtr, CQCVDOptionHistoryDepositApplyField.getCPtr(pHistoryDepositApplyField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 51, paged, on CQCVDOptionHistoryMoneyDetailField.
  /// </summary>
  public virtual void OnRspQryOptionHistoryMoneyDetail(CQCVDOptionHistoryMoneyDetailField pHistoryMoneyDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryMoneyDetail", swigMethodTypes51))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryMoneyDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionHistoryMoneyDetailField.getCPtr(pHistoryMoneyDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryMoneyDetail(swigCPtr, CQCVDOptionHistoryMoneyDetailField.getCPtr(pHistoryMoneyDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 52, paged, on CQCVDOptionHistoryMoneyInfoField.
  /// </summary>
  public virtual void OnRspQryOptionHistoryMoneyInfo(CQCVDOptionHistoryMoneyInfoField pHistoryMoneyInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryMoneyInfo", swigMethodTypes52))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryMoneyInfoSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionHistoryMoneyInfoField.getCPtr(pHistoryMoneyInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryMoneyInfo(swigCPtr, CQCVDOptionHistoryMoneyInfoField.getCPtr(pHistoryMoneyInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 53, paged, on CQCVDOptionHistoryVarietyHoldField. This is the last of the six paged
  /// option history callbacks at slots 48 to 53.
  /// </summary>
  public virtual void OnRspQryOptionHistoryVarietyHold(CQCVDOptionHistoryVarietyHoldField pHistoryVarietyHoldField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryVarietyHold", swigMethodTypes53))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryVarietyHoldSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDOptionHistoryVarietyHoldField.getCPtr(pHistoryVarietyHoldField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryOptionHistoryVarietyHold(swigCPtr, CQCVDOptionHistoryVarietyHoldField.getCPtr(pHistoryVarietyHoldField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 54, paged inquiry on CQCVDHistoryOrderEXField. The EX suffix is part of the declared
  /// names and is used as it stands.
  /// </summary>
  public virtual void OnRspInquiryHistoryOrderEX(CQCVDHistoryOrderEXField pHistoryOrderEX, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryOrderEX", swigMethodTypes54))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryOrderEXSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHistoryOrderEXField.getCPtr(pHistoryOrderEX), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryOrderEX(swigCPtr, CQCVDHistoryOrderEXField.getCPtr(pHistoryOrderEX), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 55, paged inquiry on CQCVDHistoryTradeEXField.
  /// </summary>
  public virtual void OnRspInquiryHistoryTradeEX(CQCVDHistoryTradeEXField pHistoryTradeEX, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryTradeEX", swigMethodTypes55))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryTradeEXSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHistoryTradeEXField.getCPtr(pHistoryTradeEX), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryTradeEX(swigCPtr, CQCVDHistoryTradeEXField.getCPtr(pHistoryTradeEX), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 56, paged inquiry on CQCVDHistoryDeliveryField.
  /// </summary>
  public virtual void OnRspInquiryHistoryDelivery(CQCVDHistoryDeliveryField pHistoryDelivery, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryDelivery", swigMethodTypes56))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryDeliverySwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHistoryDeliveryField.getCPtr(pHistoryDelivery), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryDelivery(swigCPtr, CQCVDHistoryDeliveryField.getCPtr(pHistoryDelivery), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 57, paged inquiry on CQCVDHistoryFundDetailField.
  /// </summary>
  public virtual void OnRspInquiryHistoryFundDetail(CQCVDHistoryFundDetailField pHistoryFundDetail, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryFundDetail", swigMethodTypes57))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryFundDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHistoryFundDetailField.getCPtr(pHistoryFundDetail), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryFundDetail(swigCPtr, CQCVDHistoryFundDetailField.getCPtr(pHistoryFundDetail), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 58, paged inquiry on CQCVDHistoryHoldField.
  /// </summary>
  public virtual void OnRspInquiryHistoryHold(CQCVDHistoryHoldField pHistoryHold, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryHold", swigMethodTypes58))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryHoldSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHistoryHoldField.getCPtr(pHistoryHold), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHistoryHold(swigCPtr, CQCVDHistoryHoldField.getCPtr(pHistoryHold), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 59, paged. Its credit counterpart OnRspQryCreditHisShareProfit at slot 66 uses a single
  /// bIsLast, so the two need different override signatures.
  /// </summary>
  public virtual void OnRspInquiryHisShareProfit(CQCVDHisShareProfitField pHisShareProfit, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryHisShareProfit", swigMethodTypes59))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHisShareProfitSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDHisShareProfitField.getCPtr(pHisShareProfit), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryHisShareProfit(swigCPtr, CQCVDHisShareProfitField.getCPtr(pHisShareProfit), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 60, paged credit inquiry on CQCVDCreditHistoryOrderEXField. It begins the run of six
  /// paged credit history callbacks at slots 60 to 65.
  /// </summary>
  public virtual void OnRspInquiryCreditHistoryOrderEX(CQCVDCreditHistoryOrderEXField pHistoryOrderEXField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryOrderEX", swigMethodTypes60))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryOrderEXSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryOrderEXField.getCPtr(pHistoryOrderEXField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryOrderEX(swigCPtr, CQCVDCreditHistoryOrderEXField.getCPtr(pHistoryOrderEXField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 61, paged, on CQCVDCreditHistoryTradeEXField.
  /// </summary>
  public virtual void OnRspInquiryCreditHistoryTradeEX(CQCVDCreditHistoryTradeEXField pHistoryTradeEXField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryTradeEX", swigMethodTypes61))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryTradeEXSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryTradeEXField.getCPtr(pHistoryTradeEXField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryTradeEX(swigCPtr, CQCVDCreditHistoryTradeEXField.getCPtr(pHistoryTradeEXField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 62, paged, on CQCVDCreditHistoryCapitalField. It mirrors slot 17 for the credit side.
  /// </summary>
  public virtual void OnRspInquiryCreditHistoryCapital(CQCVDCreditHistoryCapitalField pHistoryCapitalField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryCapital", swigMethodTypes62))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryCapitalSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryCapitalField.getCPtr(pHistoryCapitalField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryCapital(swigCPtr, CQCVDCreditHistoryCapitalField.getCPtr(pHistoryCapitalField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 63, paged, on CQCVDCreditHistoryDeliveryField.
  /// </summary>
  public virtual void OnRspInquiryCreditHistoryDelivery(CQCVDCreditHistoryDeliveryField pHistoryDeliveryField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryDelivery", swigMethodTypes63))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryDeliverySwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryDeliveryField.getCPtr(pHistoryDeliveryField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryDelivery(swigCPtr, CQCVDCreditHistoryDeliveryField.getCPtr(pHistoryDeliveryField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 64, paged, on CQCVDCreditHistoryFundDetailField.
  /// </summary>
  public virtual void OnRspInquiryCreditHistoryFundDetail(CQCVDCreditHistoryFundDetailField pHistoryFundDetailField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryFundDetail", swigMethodTypes64))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryFundDetailSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryFundDetailField.getCPtr(pHistoryFundDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryFundDetail(swigCPtr, CQCVDCreditHistoryFundDetailField.getCPtr(pHistoryFundDetailField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 65, paged, on CQCVDCreditHistoryHoldField.
  /// </summary>
  public virtual void OnRspInquiryCreditHistoryHold(CQCVDCreditHistoryHoldField pHistoryHoldField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryHold", swigMethodTypes65))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryHoldSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryHoldField.getCPtr(pHistoryHoldField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryCreditHistoryHold(swigCPtr, CQCVDCreditHistoryHoldField.getCPtr(pHistoryHoldField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 66, single last flag. An override written with the five-parameter paged shape of slot 59
  /// would fail the parameter count check here and not be detected.
  /// </summary>
  public virtual void OnRspQryCreditHisShareProfit(CQCVDCreditHisShareProfitField pHisShareProfitField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditHisShareProfit", swigMethodTypes66))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditHisShareProfitSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHisShareProfitField.getCPtr(pHisShareProfitField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditHisShareProfit(swigCPtr, CQCVDCreditHisShareProfitField.getCPtr(pHisShareProfitField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 67, paged, on CQCVDCreditHistoryDebtInfoField.
  /// </summary>
  public virtual void OnRspQryCreditHistoryDebtInfo(CQCVDCreditHistoryDebtInfoField pHistoryDebtInfoField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditHistoryDebtInfo", swigMethodTypes67))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditHistoryDebtInfoSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditHistoryDebtInfoField.getCPtr(pHistoryDebtInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditHistoryDebtInfo(swigCPtr, CQCVDCreditHistoryDebtInfoField.getCPtr(pHistoryDebtInfoField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 68, paged, on CQCVDCMoneyMarketDailyFIncomeField. The type and method names are used
  /// exactly as declared.
  /// </summary>
  public virtual void OnRspQryCMoneyMarketDailyFIncome(CQCVDCMoneyMarketDailyFIncomeField pCMoneyMarketDailyFIncome, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCMoneyMarketDailyFIncome", swigMethodTypes68))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCMoneyMarketDailyFIncomeSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCMoneyMarketDailyFIncomeField.getCPtr(pCMoneyMarketDailyFIncome), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCMoneyMarketDailyFIncome(swigCPtr, CQCVDCMoneyMarketDailyFIncomeField.getCPtr(pCMoneyMarketDailyFIncome), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 69, four-argument query on CQCVDInvestorNodePosStockField.
  /// </summary>
  public virtual void OnRspQryInvestorNodePosStock(CQCVDInvestorNodePosStockField pInvestorNodePosStockField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorNodePosStock", swigMethodTypes69))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryInvestorNodePosStockSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDInvestorNodePosStockField.getCPtr(pInvestorNodePosStockField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryInvestorNodePosStock(swigCPtr, CQCVDInvestorNodePosStockField.getCPtr(pInvestorNodePosStockField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 70, four-argument query on CQCVDInvestorNodePosCreditField.
  /// </summary>
  public virtual void OnRspQryInvestorNodePosCredit(CQCVDInvestorNodePosCreditField pInvestorNodePosCreditField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInvestorNodePosCredit", swigMethodTypes70))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryInvestorNodePosCreditSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDInvestorNodePosCreditField.getCPtr(pInvestorNodePosCreditField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryInvestorNodePosCredit(swigCPtr, CQCVDInvestorNodePosCreditField.getCPtr(pInvestorNodePosCreditField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 71. CQCVDSpecificSecurityField is shared by every Sub and UnSub callback that carries a
  /// security: slots 71, 72, 80, 81, 86, 87, 92, 93, 125 and 126. Only the method name
  /// distinguishes their override tests.
  /// </summary>
  public virtual void OnRspSubETFCalculation(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubETFCalculation", swigMethodTypes71))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubETFCalculationSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubETFCalculation(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 72, the unsubscribe counterpart of slot 71, identical in parameter types, so
  /// swigMethodTypes71 and swigMethodTypes72 hold the same list.
  /// </summary>
  public virtual void OnRspUnSubETFCalculation(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubETFCalculation", swigMethodTypes72))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubETFCalculationSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubETFCalculation(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 73, single CQCVDETFCalculationField push. The same type is the first argument of
  /// OnRspQryMinETFCalculation at slot 74.
  /// </summary>
  public virtual void OnRtnETFCalculation(CQCVDETFCalculationField pETFCalculation) {
    if (SwigDerivedClassHasMethod("OnRtnETFCalculation", swigMethodTypes73))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnETFCalculationSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDETFCalculationField.getCPtr(pETFCalculation));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnETFCalculation(swigCPtr, CQCVDETFCalculationField.getCPtr(pETFCalculation));
  }

  /// <summary>
  /// Slot 74. Four-argument query whose data type is shared with slot 73's push callback.
  /// </summary>
  public virtual void OnRspQryMinETFCalculation(CQCVDETFCalculationField pETFCalculation, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryMinETFCalculation", swigMethodTypes74))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryMinETFCalculationSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDETFCalculationField.getCPtr(pETFCalculation), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryMinETFCalculation(swigCPtr, CQCVDETFCalculationField.getCPtr(pETFCalculation), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 75, the only callback taking a plain int besides nRequestID. nReason is passed through
  /// unchanged, and swigMethodTypes75 is just typeof(int), so an override taking any other numeric
  /// type is not detected.
  /// </summary>
  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes75))
      pelbelixPINVOKE.CQCValueAddProSpi_OnFrontDisconnectedSwigExplicitCQCValueAddProSpi(swigCPtr, nReason);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  /// <summary>
  /// Slot 76, four-argument query on CQCVDCreditShareholderAccountField.
  /// </summary>
  public virtual void OnRspQryCreditShareholderAccount(CQCVDCreditShareholderAccountField pShareholderAccount, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCreditShareholderAccount", swigMethodTypes76))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditShareholderAccountSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDCreditShareholderAccountField.getCPtr(pShareholderAccount), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryCreditShareholderAccount(swigCPtr, CQCVDCreditShareholderAccountField.getCPtr(pShareholderAccount), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 77, paged, on CQCVDRegionCodeListDataField. Together with slots 78 to 82 it forms the
  /// region group.
  /// </summary>
  public virtual void OnRspInquiryRegionCodeListData(CQCVDRegionCodeListDataField pRegionCodeListData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryRegionCodeListData", swigMethodTypes77))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryRegionCodeListDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRegionCodeListDataField.getCPtr(pRegionCodeListData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryRegionCodeListData(swigCPtr, CQCVDRegionCodeListDataField.getCPtr(pRegionCodeListData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 78, paged, on CQCVDRegionDataField.
  /// </summary>
  public virtual void OnRspInquiryRegionData(CQCVDRegionDataField pRegionData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryRegionData", swigMethodTypes78))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryRegionDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRegionDataField.getCPtr(pRegionData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryRegionData(swigCPtr, CQCVDRegionDataField.getCPtr(pRegionData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 79, paged. Its parameter is named pRegionConstituentsInfo, while its type is
  /// CQCVDRegionConstituentsDataField; only the type matters for matching.
  /// </summary>
  public virtual void OnRspInquiryRegionConstituentsData(CQCVDRegionConstituentsDataField pRegionConstituentsInfo, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryRegionConstituentsData", swigMethodTypes79))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryRegionConstituentsDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRegionConstituentsDataField.getCPtr(pRegionConstituentsInfo), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryRegionConstituentsData(swigCPtr, CQCVDRegionConstituentsDataField.getCPtr(pRegionConstituentsInfo), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 80, subscribe callback sharing CQCVDSpecificSecurityField with the other Sub/UnSub
  /// methods.
  /// </summary>
  public virtual void OnRspSubRegionIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubRegionIndexData", swigMethodTypes80))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubRegionIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubRegionIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 81, the unsubscribe counterpart of slot 80 with identical parameter types.
  /// </summary>
  public virtual void OnRspUnSubRegionIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubRegionIndexData", swigMethodTypes81))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubRegionIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubRegionIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 82, single CQCVDRegionIndexDataField push.
  /// </summary>
  public virtual void OnRtnRegionIndexData(CQCVDRegionIndexDataField pRegionIndexData) {
    if (SwigDerivedClassHasMethod("OnRtnRegionIndexData", swigMethodTypes82))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnRegionIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRegionIndexDataField.getCPtr(pRegionIndexData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnRegionIndexData(swigCPtr, CQCVDRegionIndexDataField.getCPtr(pRegionIndexData));
  }

  /// <summary>
  /// Slot 83, paged, on CQCVDConceptionCodeListDataField. It starts the conception group at slots
  /// 83 to 88, which mirrors the region group.
  /// </summary>
  public virtual void OnRspInquiryConceptionCodeListData(CQCVDConceptionCodeListDataField pConceptionCodeListData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryConceptionCodeListData", swigMethodTypes83))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryConceptionCodeListDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDConceptionCodeListDataField.getCPtr(pConceptionCodeListData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryConceptionCodeListData(swigCPtr, CQCVDConceptionCodeListDataField.getCPtr(pConceptionCodeListData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 84, paged, on CQCVDConceptionDataField.
  /// </summary>
  public virtual void OnRspInquiryConceptionData(CQCVDConceptionDataField pConceptionData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryConceptionData", swigMethodTypes84))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryConceptionDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDConceptionDataField.getCPtr(pConceptionData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryConceptionData(swigCPtr, CQCVDConceptionDataField.getCPtr(pConceptionData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 85, paged, on CQCVDConceptionConstituentsDataField.
  /// </summary>
  public virtual void OnRspInquiryConceptionConstituentsData(CQCVDConceptionConstituentsDataField pConceptionConstituentsData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryConceptionConstituentsData", swigMethodTypes85))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryConceptionConstituentsDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDConceptionConstituentsDataField.getCPtr(pConceptionConstituentsData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryConceptionConstituentsData(swigCPtr, CQCVDConceptionConstituentsDataField.getCPtr(pConceptionConstituentsData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 86, conception subscribe callback on CQCVDSpecificSecurityField.
  /// </summary>
  public virtual void OnRspSubConceptionIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexData", swigMethodTypes86))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 87, conception unsubscribe callback, same types as slot 86.
  /// </summary>
  public virtual void OnRspUnSubConceptionIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexData", swigMethodTypes87))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 88, single CQCVDConceptionIndexDataField push.
  /// </summary>
  public virtual void OnRtnConceptionIndexData(CQCVDConceptionIndexDataField pConceptionIndexData) {
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexData", swigMethodTypes88))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDConceptionIndexDataField.getCPtr(pConceptionIndexData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexData(swigCPtr, CQCVDConceptionIndexDataField.getCPtr(pConceptionIndexData));
  }

  /// <summary>
  /// Slot 89, paged, on CQCVDIndustryCodeListDataField. It starts the industry group at slots 89 to
  /// 94.
  /// </summary>
  public virtual void OnRspInquiryIndustryCodeListData(CQCVDIndustryCodeListDataField pIndustryCodeListData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryIndustryCodeListData", swigMethodTypes89))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryIndustryCodeListDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndustryCodeListDataField.getCPtr(pIndustryCodeListData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryIndustryCodeListData(swigCPtr, CQCVDIndustryCodeListDataField.getCPtr(pIndustryCodeListData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 90, paged, on CQCVDIndustryDataField.
  /// </summary>
  public virtual void OnRspInquiryIndustryData(CQCVDIndustryDataField pIndustryData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryIndustryData", swigMethodTypes90))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryIndustryDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndustryDataField.getCPtr(pIndustryData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryIndustryData(swigCPtr, CQCVDIndustryDataField.getCPtr(pIndustryData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 91, paged, on CQCVDIndustryConstituentsDataField.
  /// </summary>
  public virtual void OnRspInquiryIndustryConstituentsData(CQCVDIndustryConstituentsDataField pIndustryConstituentsData, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryIndustryConstituentsData", swigMethodTypes91))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryIndustryConstituentsDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndustryConstituentsDataField.getCPtr(pIndustryConstituentsData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryIndustryConstituentsData(swigCPtr, CQCVDIndustryConstituentsDataField.getCPtr(pIndustryConstituentsData), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 92, industry subscribe callback on CQCVDSpecificSecurityField.
  /// </summary>
  public virtual void OnRspSubIndustryIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexData", swigMethodTypes92))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 93, industry unsubscribe callback, same types as slot 92.
  /// </summary>
  public virtual void OnRspUnSubIndustryIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexData", swigMethodTypes93))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 94, single CQCVDIndustryIndexDataField push.
  /// </summary>
  public virtual void OnRtnIndustryIndexData(CQCVDIndustryIndexDataField pIndustryIndexData) {
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexData", swigMethodTypes94))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndustryIndexDataField.getCPtr(pIndustryIndexData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexData(swigCPtr, CQCVDIndustryIndexDataField.getCPtr(pIndustryIndexData));
  }

  /// <summary>
  /// Slot 95. This subscribe callback has no data field, only pRspInfo, nRequestID and bIsLast, so
  /// both native entries receive three arguments after swigCPtr.
  /// </summary>
  public virtual void OnRspSubStockHeaderData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubStockHeaderData", swigMethodTypes95))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubStockHeaderDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubStockHeaderData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 96, the unsubscribe counterpart of slot 95. swigMethodTypes95 and swigMethodTypes96 are
  /// identical, so the name check alone keeps their overrides apart.
  /// </summary>
  public virtual void OnRspUnSubStockHeaderData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubStockHeaderData", swigMethodTypes96))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubStockHeaderDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubStockHeaderData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 97, single CQCVDStockHeaderDataField push.
  /// </summary>
  public virtual void OnRtnStockHeaderData(CQCVDStockHeaderDataField pStockHeaderData) {
    if (SwigDerivedClassHasMethod("OnRtnStockHeaderData", swigMethodTypes97))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnStockHeaderDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDStockHeaderDataField.getCPtr(pStockHeaderData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnStockHeaderData(swigCPtr, CQCVDStockHeaderDataField.getCPtr(pStockHeaderData));
  }

  /// <summary>
  /// Slot 98. CQCVDIndexUpDownTopNDataField serves the up and down top-N queries for both industry
  /// and conception, at slots 98 to 101.
  /// </summary>
  public virtual void OnRspQryIndustryIndexUpTopNData(CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexUpTopNData", swigMethodTypes98))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexUpTopNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexUpTopNData(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 99, same parameter types as slot 98 under a different name.
  /// </summary>
  public virtual void OnRspQryIndustryIndexDownTopNData(CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexDownTopNData", swigMethodTypes99))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexDownTopNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexDownTopNData(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 100, conception up top-N query on the shared CQCVDIndexUpDownTopNDataField type.
  /// </summary>
  public virtual void OnRspQryConceptionIndexUpTopNData(CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexUpTopNData", swigMethodTypes100))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexUpTopNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexUpTopNData(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 101, conception down top-N query. This is the last of the four methods sharing that type.
  /// </summary>
  public virtual void OnRspQryConceptionIndexDownTopNData(CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexDownTopNData", swigMethodTypes101))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexDownTopNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexDownTopNData(swigCPtr, CQCVDIndexUpDownTopNDataField.getCPtr(pIndexUpDownTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 102. CQCVDIndexHottestTopNDataField is shared with the conception variant at slot 103.
  /// </summary>
  public virtual void OnRspQryIndustryIndexHottestTopNData(CQCVDIndexHottestTopNDataField pIndexHottestTopNDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexHottestTopNData", swigMethodTypes102))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexHottestTopNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexHottestTopNDataField.getCPtr(pIndexHottestTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexHottestTopNData(swigCPtr, CQCVDIndexHottestTopNDataField.getCPtr(pIndexHottestTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 103, same parameter types as slot 102.
  /// </summary>
  public virtual void OnRspQryConceptionIndexHottestTopNData(CQCVDIndexHottestTopNDataField pIndexHottestTopNDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexHottestTopNData", swigMethodTypes103))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexHottestTopNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexHottestTopNDataField.getCPtr(pIndexHottestTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexHottestTopNData(swigCPtr, CQCVDIndexHottestTopNDataField.getCPtr(pIndexHottestTopNDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 104, paged, on CQCVDIndexDayQuotationField. The WIND part of the method name is used as
  /// it stands.
  /// </summary>
  public virtual void OnRspQryWINDIndexDayQuotation(CQCVDIndexDayQuotationField pIndexDayQuotationField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryWINDIndexDayQuotation", swigMethodTypes104))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryWINDIndexDayQuotationSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexDayQuotationField.getCPtr(pIndexDayQuotationField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryWINDIndexDayQuotation(swigCPtr, CQCVDIndexDayQuotationField.getCPtr(pIndexDayQuotationField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 105, paged, on CQCVDIndustryIndexMinKDataField.
  /// </summary>
  public virtual void OnRspQryIndustryIndexMinKData(CQCVDIndustryIndexMinKDataField pIndustryIndexMinKDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexMinKData", swigMethodTypes105))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexMinKDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndustryIndexMinKDataField.getCPtr(pIndustryIndexMinKDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryIndustryIndexMinKData(swigCPtr, CQCVDIndustryIndexMinKDataField.getCPtr(pIndustryIndexMinKDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 106, paged, on CQCVDConceptionIndexMinKDataField.
  /// </summary>
  public virtual void OnRspQryConceptionIndexMinKData(CQCVDConceptionIndexMinKDataField pConceptionIndexMinKDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexMinKData", swigMethodTypes106))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexMinKDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDConceptionIndexMinKDataField.getCPtr(pConceptionIndexMinKDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryConceptionIndexMinKData(swigCPtr, CQCVDConceptionIndexMinKDataField.getCPtr(pConceptionIndexMinKDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 107. The twelve RankN subscribe and unsubscribe callbacks at slots 107 to 118 all take
  /// just pRspInfo, nRequestID and bIsLast. Their type arrays are identical and only the method
  /// names separate them.
  /// </summary>
  public virtual void OnRspSubIndustryIndexUpRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexUpRankNData", swigMethodTypes107))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexUpRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexUpRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 108, industry up RankN unsubscribe, three arguments.
  /// </summary>
  public virtual void OnRspUnSubIndustryIndexUpRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexUpRankNData", swigMethodTypes108))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexUpRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexUpRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 109, conception up RankN subscribe.
  /// </summary>
  public virtual void OnRspSubConceptionIndexUpRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexUpRankNData", swigMethodTypes109))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexUpRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexUpRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 110, conception up RankN unsubscribe.
  /// </summary>
  public virtual void OnRspUnSubConceptionIndexUpRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexUpRankNData", swigMethodTypes110))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexUpRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexUpRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 111, industry down RankN subscribe.
  /// </summary>
  public virtual void OnRspSubIndustryIndexDownRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexDownRankNData", swigMethodTypes111))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexDownRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexDownRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 112, industry down RankN unsubscribe.
  /// </summary>
  public virtual void OnRspUnSubIndustryIndexDownRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexDownRankNData", swigMethodTypes112))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexDownRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexDownRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 113, conception down RankN subscribe.
  /// </summary>
  public virtual void OnRspSubConceptionIndexDownRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexDownRankNData", swigMethodTypes113))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexDownRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexDownRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 114, conception down RankN unsubscribe.
  /// </summary>
  public virtual void OnRspUnSubConceptionIndexDownRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexDownRankNData", swigMethodTypes114))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexDownRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexDownRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 115, industry upper-limit RankN subscribe.
  /// </summary>
  public virtual void OnRspSubIndustryIndexUpperLimitRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexUpperLimitRankNData", swigMethodTypes115))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexUpperLimitRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubIndustryIndexUpperLimitRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 116, industry upper-limit RankN unsubscribe.
  /// </summary>
  public virtual void OnRspUnSubIndustryIndexUpperLimitRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexUpperLimitRankNData", swigMethodTypes116))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexUpperLimitRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubIndustryIndexUpperLimitRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 117, conception upper-limit RankN subscribe.
  /// </summary>
  public virtual void OnRspSubConceptionIndexUpperLimitRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexUpperLimitRankNData", swigMethodTypes117))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexUpperLimitRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubConceptionIndexUpperLimitRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 118, conception upper-limit RankN unsubscribe. This closes the three-argument group.
  /// </summary>
  public virtual void OnRspUnSubConceptionIndexUpperLimitRankNData(CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexUpperLimitRankNData", swigMethodTypes118))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexUpperLimitRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubConceptionIndexUpperLimitRankNData(swigCPtr, CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 119. CQCVDIndexRankNDataField is the single argument of all six RankN push callbacks at
  /// slots 119 to 124, so each relies on its own name and delegate slot.
  /// </summary>
  public virtual void OnRtnIndustryIndexUpRankNData(CQCVDIndexRankNDataField pIndexRankNData) {
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexUpRankNData", swigMethodTypes119))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexUpRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexUpRankNData(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
  }

  /// <summary>
  /// Slot 120, conception up RankN push on the shared CQCVDIndexRankNDataField.
  /// </summary>
  public virtual void OnRtnConceptionIndexUpRankNData(CQCVDIndexRankNDataField pIndexRankNData) {
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexUpRankNData", swigMethodTypes120))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexUpRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexUpRankNData(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
  }

  /// <summary>
  /// Slot 121, industry down RankN push.
  /// </summary>
  public virtual void OnRtnIndustryIndexDownRankNData(CQCVDIndexRankNDataField pIndexRankNData) {
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexDownRankNData", swigMethodTypes121))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexDownRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexDownRankNData(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
  }

  /// <summary>
  /// Slot 122, conception down RankN push.
  /// </summary>
  public virtual void OnRtnConceptionIndexDownRankNData(CQCVDIndexRankNDataField pIndexRankNData) {
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexDownRankNData", swigMethodTypes122))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexDownRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexDownRankNData(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
  }

  /// <summary>
  /// Slot 123, industry upper-limit RankN push.
  /// </summary>
  public virtual void OnRtnIndustryIndexUpperLimitRankNData(CQCVDIndexRankNDataField pIndexRankNData) {
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexUpperLimitRankNData", swigMethodTypes123))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexUpperLimitRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnIndustryIndexUpperLimitRankNData(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
  }

  /// <summary>
  /// Slot 124, conception upper-limit RankN push, the last of the six sharing
  /// CQCVDIndexRankNDataField.
  /// </summary>
  public virtual void OnRtnConceptionIndexUpperLimitRankNData(CQCVDIndexRankNDataField pIndexRankNData) {
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexUpperLimitRankNData", swigMethodTypes124))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexUpperLimitRankNDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnConceptionIndexUpperLimitRankNData(swigCPtr, CQCVDIndexRankNDataField.getCPtr(pIndexRankNData));
  }

  /// <summary>
  /// Slot 125, stock index subscribe on CQCVDSpecificSecurityField.
  /// </summary>
  public virtual void OnRspSubStockIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspSubStockIndexData", swigMethodTypes125))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubStockIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspSubStockIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 126, stock index unsubscribe with the same types as slot 125.
  /// </summary>
  public virtual void OnRspUnSubStockIndexData(CQCVDSpecificSecurityField pSpecificSecurity, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspUnSubStockIndexData", swigMethodTypes126))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubStockIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspUnSubStockIndexData(swigCPtr, CQCVDSpecificSecurityField.getCPtr(pSpecificSecurity), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 127, single CQCVDStockIndexDataField push.
  /// </summary>
  public virtual void OnRtnStockIndexData(CQCVDStockIndexDataField pStockIndexData) {
    if (SwigDerivedClassHasMethod("OnRtnStockIndexData", swigMethodTypes127))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnStockIndexDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDStockIndexDataField.getCPtr(pStockIndexData));
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRtnStockIndexData(swigCPtr, CQCVDStockIndexDataField.getCPtr(pStockIndexData));
  }

  /// <summary>
  /// Slot 128, paged, on CQCVDStockIndexMinKDataField.
  /// </summary>
  public virtual void OnRspQryStockIndexMinKData(CQCVDStockIndexMinKDataField pStockIndexMinKDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryStockIndexMinKData", swigMethodTypes128))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryStockIndexMinKDataSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDStockIndexMinKDataField.getCPtr(pStockIndexMinKDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryStockIndexMinKData(swigCPtr, CQCVDStockIndexMinKDataField.getCPtr(pStockIndexMinKDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 129, paged, on CQCVDAHRelatedSecuritiesField.
  /// </summary>
  public virtual void OnRspQryAHRelatedSecurities(CQCVDAHRelatedSecuritiesField pAHRelatedSecuritiesField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryAHRelatedSecurities", swigMethodTypes129))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryAHRelatedSecuritiesSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDAHRelatedSecuritiesField.getCPtr(pAHRelatedSecuritiesField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryAHRelatedSecurities(swigCPtr, CQCVDAHRelatedSecuritiesField.getCPtr(pAHRelatedSecuritiesField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 130, paged, on CQCVDChinaMutualFundTrackingIndexField.
  /// </summary>
  public virtual void OnRspQryChinaMutualFundTrackingIndex(CQCVDChinaMutualFundTrackingIndexField pChinaMutualFundTrackingIndexField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryChinaMutualFundTrackingIndex", swigMethodTypes130))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryChinaMutualFundTrackingIndexSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDChinaMutualFundTrackingIndexField.getCPtr(pChinaMutualFundTrackingIndexField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryChinaMutualFundTrackingIndex(swigCPtr, CQCVDChinaMutualFundTrackingIndexField.getCPtr(pChinaMutualFundTrackingIndexField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 131, single-flag query on CQCVDAShareMDStatField.
  /// </summary>
  public virtual void OnRspQryAShareMDStat(CQCVDAShareMDStatField pAShareMDStat, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryAShareMDStat", swigMethodTypes131))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryAShareMDStatSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDAShareMDStatField.getCPtr(pAShareMDStat), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryAShareMDStat(swigCPtr, CQCVDAShareMDStatField.getCPtr(pAShareMDStat), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 132, single-flag query on CQCVDAShareByUpDownSectionField.
  /// </summary>
  public virtual void OnRspQryAShareByUpDownSection(CQCVDAShareByUpDownSectionField pAShareByUpDownSection, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryAShareByUpDownSection", swigMethodTypes132))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryAShareByUpDownSectionSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDAShareByUpDownSectionField.getCPtr(pAShareByUpDownSection), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryAShareByUpDownSection(swigCPtr, CQCVDAShareByUpDownSectionField.getCPtr(pAShareByUpDownSection), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 133, paged. The parameter name pStockDayQuotationDataField differs from its type,
  /// CQCVDStockDayQuotationField; only the type enters the match.
  /// </summary>
  public virtual void OnRspInquiryStockDayQuotation(CQCVDStockDayQuotationField pStockDayQuotationDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspInquiryStockDayQuotation", swigMethodTypes133))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryStockDayQuotationSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDStockDayQuotationField.getCPtr(pStockDayQuotationDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspInquiryStockDayQuotation(swigCPtr, CQCVDStockDayQuotationField.getCPtr(pStockDayQuotationDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 134, the last slot, paged, on CQCVDChinaClosedFundField. A new callback would take index
  /// 135 in every parallel table and a new delegate argument at the end of director_connect.
  /// </summary>
  public virtual void OnRspQryChinaClosedFund(CQCVDChinaClosedFundField pChinaClosedFundDataField, CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    if (SwigDerivedClassHasMethod("OnRspQryChinaClosedFund", swigMethodTypes134))
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryChinaClosedFundSwigExplicitCQCValueAddProSpi(swigCPtr, CQCVDChinaClosedFundField.getCPtr(pChinaClosedFundDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
    else
      pelbelixPINVOKE.CQCValueAddProSpi_OnRspQryChinaClosedFund(swigCPtr, CQCVDChinaClosedFundField.getCPtr(pChinaClosedFundDataField), CQCVDRspInfoField.getCPtr(pRspInfo), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Allocates the native object through new_CQCValueAddProSpi and takes ownership (true), so
  /// Dispose or the finalizer deletes it. Order matters: the chained constructor sets swigCPtr
  /// before SwigDirectorConnect passes it to native code. SwigDirectorConnect runs inside this base
  /// constructor, before any subclass constructor body. GetType() already returns the subclass
  /// type, so overrides are detected, but subclass fields set in its constructor are not yet
  /// assigned at that moment.
  /// </summary>
  public CQCValueAddProSpi() : this(pelbelixPINVOKE.new_CQCValueAddProSpi(), true) {
    // Override detection happens once here for the delegate registration. Later On* calls repeat
    // the test only to choose a native entry.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the delegate set for this instance. For each slot whose method the runtime type
  /// overrides, it stores a delegate bound to the matching private SwigDirectorMethod* method; all
  /// other slots stay null. It then hands all 135 delegates, in slot order, to
  /// CQCValueAddProSpi_director_connect. Example: a subclass overriding only OnRtnOrder and
  /// OnFrontDisconnected leaves every field null except swigDelegate22 and swigDelegate75.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with the type array of the same index. A mismatch between name
    // and index would register the wrong delegate or none.
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateCQCValueAddProSpi_0(SwigDirectorMethodOnFrontConnected);
    // Slot 1 delegate points at SwigDirectorMethodOnRspUserLogin, which converts the raw pointers
    // before calling OnRspUserLogin.
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateCQCValueAddProSpi_1(SwigDirectorMethodOnRspUserLogin);
    if (SwigDerivedClassHasMethod("OnRspQryTradingAccount", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCQCValueAddProSpi_2(SwigDirectorMethodOnRspQryTradingAccount);
    if (SwigDerivedClassHasMethod("OnRtnTradingAccount", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCQCValueAddProSpi_3(SwigDirectorMethodOnRtnTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspQryCreditTradingAccount", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCQCValueAddProSpi_4(SwigDirectorMethodOnRspQryCreditTradingAccount);
    if (SwigDerivedClassHasMethod("OnRtnCreditTradingAccount", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCQCValueAddProSpi_5(SwigDirectorMethodOnRtnCreditTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspQryOptionTradingAccount", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCQCValueAddProSpi_6(SwigDirectorMethodOnRspQryOptionTradingAccount);
    if (SwigDerivedClassHasMethod("OnRtnOptionTradingAccount", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCQCValueAddProSpi_7(SwigDirectorMethodOnRtnOptionTradingAccount);
    if (SwigDerivedClassHasMethod("OnRspQryCreditInvestorRealTimeCreditInfo", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCQCValueAddProSpi_8(SwigDirectorMethodOnRspQryCreditInvestorRealTimeCreditInfo);
    if (SwigDerivedClassHasMethod("OnRtnCreditInvestorRealTimeCreditInfo", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCQCValueAddProSpi_9(SwigDirectorMethodOnRtnCreditInvestorRealTimeCreditInfo);
    if (SwigDerivedClassHasMethod("OnRspQryCreditInvestorCreditInfo", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCQCValueAddProSpi_10(SwigDirectorMethodOnRspQryCreditInvestorCreditInfo);
    // Slots 11 to 16 cover the stock, credit and option position callbacks. Note the
    // Rtn-before-Rsp order at slots 13 and 14.
    if (SwigDerivedClassHasMethod("OnRspQryPosition", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCQCValueAddProSpi_11(SwigDirectorMethodOnRspQryPosition);
    if (SwigDerivedClassHasMethod("OnRtnPosition", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCQCValueAddProSpi_12(SwigDirectorMethodOnRtnPosition);
    if (SwigDerivedClassHasMethod("OnRtnCreditPosition", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCQCValueAddProSpi_13(SwigDirectorMethodOnRtnCreditPosition);
    if (SwigDerivedClassHasMethod("OnRspQryCreditPosition", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCQCValueAddProSpi_14(SwigDirectorMethodOnRspQryCreditPosition);
    if (SwigDerivedClassHasMethod("OnRspQryOptionPosition", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCQCValueAddProSpi_15(SwigDirectorMethodOnRspQryOptionPosition);
    if (SwigDerivedClassHasMethod("OnRtnOptionPosition", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCQCValueAddProSpi_16(SwigDirectorMethodOnRtnOptionPosition);
    // Slot 17 starts the paged callbacks. Their delegates carry two bool arguments instead of one.
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryCapital", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCQCValueAddProSpi_17(SwigDirectorMethodOnRspInquiryHistoryCapital);
    if (SwigDerivedClassHasMethod("OnRspQryPrematurityRepoOrder", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCQCValueAddProSpi_18(SwigDirectorMethodOnRspQryPrematurityRepoOrder);
    if (SwigDerivedClassHasMethod("OnRspQryCreditCustLastDayDebt", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCQCValueAddProSpi_19(SwigDirectorMethodOnRspQryCreditCustLastDayDebt);
    // Slots 20 to 22 register the order query, paged query and push callbacks independently, so
    // any subset can be overridden.
    if (SwigDerivedClassHasMethod("OnRspQryOrder", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCQCValueAddProSpi_20(SwigDirectorMethodOnRspQryOrder);
    if (SwigDerivedClassHasMethod("OnRspQryOrderByPage", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCQCValueAddProSpi_21(SwigDirectorMethodOnRspQryOrderByPage);
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCQCValueAddProSpi_22(SwigDirectorMethodOnRtnOrder);
    if (SwigDerivedClassHasMethod("OnRspQryCreditOrder", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCQCValueAddProSpi_23(SwigDirectorMethodOnRspQryCreditOrder);
    if (SwigDerivedClassHasMethod("OnRspQryCreditOrderByPage", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCQCValueAddProSpi_24(SwigDirectorMethodOnRspQryCreditOrderByPage);
    if (SwigDerivedClassHasMethod("OnRtnCreditOrder", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCQCValueAddProSpi_25(SwigDirectorMethodOnRtnCreditOrder);
    if (SwigDerivedClassHasMethod("OnRspQryOptionOrder", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCQCValueAddProSpi_26(SwigDirectorMethodOnRspQryOptionOrder);
    if (SwigDerivedClassHasMethod("OnRtnOptionOrder", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCQCValueAddProSpi_27(SwigDirectorMethodOnRtnOptionOrder);
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCQCValueAddProSpi_28(SwigDirectorMethodOnRtnTrade);
    if (SwigDerivedClassHasMethod("OnRspQryTrade", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCQCValueAddProSpi_29(SwigDirectorMethodOnRspQryTrade);
    if (SwigDerivedClassHasMethod("OnRspQryTradeByPage", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCQCValueAddProSpi_30(SwigDirectorMethodOnRspQryTradeByPage);
    if (SwigDerivedClassHasMethod("OnRspQryFundTransferDetail", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCQCValueAddProSpi_31(SwigDirectorMethodOnRspQryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryPeripheryFundTransferDetail", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCQCValueAddProSpi_32(SwigDirectorMethodOnRspQryPeripheryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryShareholderAccount", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCQCValueAddProSpi_33(SwigDirectorMethodOnRspQryShareholderAccount);
    if (SwigDerivedClassHasMethod("OnRspQryCreditTrade", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCQCValueAddProSpi_34(SwigDirectorMethodOnRspQryCreditTrade);
    if (SwigDerivedClassHasMethod("OnRspQryCreditTradeByPage", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCQCValueAddProSpi_35(SwigDirectorMethodOnRspQryCreditTradeByPage);
    if (SwigDerivedClassHasMethod("OnRtnCreditTrade", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCQCValueAddProSpi_36(SwigDirectorMethodOnRtnCreditTrade);
    if (SwigDerivedClassHasMethod("OnRspQryOptionTrade", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCQCValueAddProSpi_37(SwigDirectorMethodOnRspQryOptionTrade);
    if (SwigDerivedClassHasMethod("OnRtnOptionTrade", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCQCValueAddProSpi_38(SwigDirectorMethodOnRtnOptionTrade);
    if (SwigDerivedClassHasMethod("OnRspQryCreditCreditDebt", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateCQCValueAddProSpi_39(SwigDirectorMethodOnRspQryCreditCreditDebt);
    if (SwigDerivedClassHasMethod("OnRspQryCreditCreditTransfer", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateCQCValueAddProSpi_40(SwigDirectorMethodOnRspQryCreditCreditTransfer);
    if (SwigDerivedClassHasMethod("OnRspQryCreditFundTransferDetail", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateCQCValueAddProSpi_41(SwigDirectorMethodOnRspQryCreditFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryCreditPeripheryFundTransferDetail", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateCQCValueAddProSpi_42(SwigDirectorMethodOnRspQryCreditPeripheryFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryOptionFundTransferDetail", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateCQCValueAddProSpi_43(SwigDirectorMethodOnRspQryOptionFundTransferDetail);
    if (SwigDerivedClassHasMethod("OnRspQryOptionSecurity", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateCQCValueAddProSpi_44(SwigDirectorMethodOnRspQryOptionSecurity);
    if (SwigDerivedClassHasMethod("OnRtnEffectPriceMarketData", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateCQCValueAddProSpi_45(SwigDirectorMethodOnRtnEffectPriceMarketData);
    if (SwigDerivedClassHasMethod("OnRtnEffectVolumeMarketData", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateCQCValueAddProSpi_46(SwigDirectorMethodOnRtnEffectVolumeMarketData);
    if (SwigDerivedClassHasMethod("OnRspInquiryQueueingOrder", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateCQCValueAddProSpi_47(SwigDirectorMethodOnRspInquiryQueueingOrder);
    // Slots 48 to 53 are the paged option history callbacks. Each needs its own delegate type
    // because the pointer parameter names differ, even though the shapes match.
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryOrder", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateCQCValueAddProSpi_48(SwigDirectorMethodOnRspQryOptionHistoryOrder);
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryDelivery", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateCQCValueAddProSpi_49(SwigDirectorMethodOnRspQryOptionHistoryDelivery);
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryDepositApply", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateCQCValueAddProSpi_50(SwigDirectorMethodOnRspQryOptionHistoryDepositApply);
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryMoneyDetail", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateCQCValueAddProSpi_51(SwigDirectorMethodOnRspQryOptionHistoryMoneyDetail);
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryMoneyInfo", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateCQCValueAddProSpi_52(SwigDirectorMethodOnRspQryOptionHistoryMoneyInfo);
    if (SwigDerivedClassHasMethod("OnRspQryOptionHistoryVarietyHold", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateCQCValueAddProSpi_53(SwigDirectorMethodOnRspQryOptionHistoryVarietyHold);
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryOrderEX", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateCQCValueAddProSpi_54(SwigDirectorMethodOnRspInquiryHistoryOrderEX);
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryTradeEX", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateCQCValueAddProSpi_55(SwigDirectorMethodOnRspInquiryHistoryTradeEX);
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryDelivery", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateCQCValueAddProSpi_56(SwigDirectorMethodOnRspInquiryHistoryDelivery);
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryFundDetail", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateCQCValueAddProSpi_57(SwigDirectorMethodOnRspInquiryHistoryFundDetail);
    if (SwigDerivedClassHasMethod("OnRspInquiryHistoryHold", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateCQCValueAddProSpi_58(SwigDirectorMethodOnRspInquiryHistoryHold);
    if (SwigDerivedClassHasMethod("OnRspInquiryHisShareProfit", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateCQCValueAddProSpi_59(SwigDirectorMethodOnRspInquiryHisShareProfit);
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryOrderEX", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateCQCValueAddProSpi_60(SwigDirectorMethodOnRspInquiryCreditHistoryOrderEX);
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryTradeEX", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateCQCValueAddProSpi_61(SwigDirectorMethodOnRspInquiryCreditHistoryTradeEX);
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryCapital", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateCQCValueAddProSpi_62(SwigDirectorMethodOnRspInquiryCreditHistoryCapital);
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryDelivery", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateCQCValueAddProSpi_63(SwigDirectorMethodOnRspInquiryCreditHistoryDelivery);
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryFundDetail", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateCQCValueAddProSpi_64(SwigDirectorMethodOnRspInquiryCreditHistoryFundDetail);
    if (SwigDerivedClassHasMethod("OnRspInquiryCreditHistoryHold", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateCQCValueAddProSpi_65(SwigDirectorMethodOnRspInquiryCreditHistoryHold);
    if (SwigDerivedClassHasMethod("OnRspQryCreditHisShareProfit", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateCQCValueAddProSpi_66(SwigDirectorMethodOnRspQryCreditHisShareProfit);
    if (SwigDerivedClassHasMethod("OnRspQryCreditHistoryDebtInfo", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateCQCValueAddProSpi_67(SwigDirectorMethodOnRspQryCreditHistoryDebtInfo);
    if (SwigDerivedClassHasMethod("OnRspQryCMoneyMarketDailyFIncome", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateCQCValueAddProSpi_68(SwigDirectorMethodOnRspQryCMoneyMarketDailyFIncome);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorNodePosStock", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateCQCValueAddProSpi_69(SwigDirectorMethodOnRspQryInvestorNodePosStock);
    if (SwigDerivedClassHasMethod("OnRspQryInvestorNodePosCredit", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateCQCValueAddProSpi_70(SwigDirectorMethodOnRspQryInvestorNodePosCredit);
    if (SwigDerivedClassHasMethod("OnRspSubETFCalculation", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateCQCValueAddProSpi_71(SwigDirectorMethodOnRspSubETFCalculation);
    if (SwigDerivedClassHasMethod("OnRspUnSubETFCalculation", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateCQCValueAddProSpi_72(SwigDirectorMethodOnRspUnSubETFCalculation);
    if (SwigDerivedClassHasMethod("OnRtnETFCalculation", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateCQCValueAddProSpi_73(SwigDirectorMethodOnRtnETFCalculation);
    if (SwigDerivedClassHasMethod("OnRspQryMinETFCalculation", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateCQCValueAddProSpi_74(SwigDirectorMethodOnRspQryMinETFCalculation);
    // The disconnect delegate, slot 75, takes an int and no pointers, so
    // SwigDirectorMethodOnFrontDisconnected does no wrapping.
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateCQCValueAddProSpi_75(SwigDirectorMethodOnFrontDisconnected);
    if (SwigDerivedClassHasMethod("OnRspQryCreditShareholderAccount", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateCQCValueAddProSpi_76(SwigDirectorMethodOnRspQryCreditShareholderAccount);
    if (SwigDerivedClassHasMethod("OnRspInquiryRegionCodeListData", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateCQCValueAddProSpi_77(SwigDirectorMethodOnRspInquiryRegionCodeListData);
    if (SwigDerivedClassHasMethod("OnRspInquiryRegionData", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateCQCValueAddProSpi_78(SwigDirectorMethodOnRspInquiryRegionData);
    if (SwigDerivedClassHasMethod("OnRspInquiryRegionConstituentsData", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateCQCValueAddProSpi_79(SwigDirectorMethodOnRspInquiryRegionConstituentsData);
    if (SwigDerivedClassHasMethod("OnRspSubRegionIndexData", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateCQCValueAddProSpi_80(SwigDirectorMethodOnRspSubRegionIndexData);
    if (SwigDerivedClassHasMethod("OnRspUnSubRegionIndexData", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateCQCValueAddProSpi_81(SwigDirectorMethodOnRspUnSubRegionIndexData);
    if (SwigDerivedClassHasMethod("OnRtnRegionIndexData", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateCQCValueAddProSpi_82(SwigDirectorMethodOnRtnRegionIndexData);
    if (SwigDerivedClassHasMethod("OnRspInquiryConceptionCodeListData", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateCQCValueAddProSpi_83(SwigDirectorMethodOnRspInquiryConceptionCodeListData);
    if (SwigDerivedClassHasMethod("OnRspInquiryConceptionData", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateCQCValueAddProSpi_84(SwigDirectorMethodOnRspInquiryConceptionData);
    if (SwigDerivedClassHasMethod("OnRspInquiryConceptionConstituentsData", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateCQCValueAddProSpi_85(SwigDirectorMethodOnRspInquiryConceptionConstituentsData);
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexData", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateCQCValueAddProSpi_86(SwigDirectorMethodOnRspSubConceptionIndexData);
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexData", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateCQCValueAddProSpi_87(SwigDirectorMethodOnRspUnSubConceptionIndexData);
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexData", swigMethodTypes88))
      swigDelegate88 = new SwigDelegateCQCValueAddProSpi_88(SwigDirectorMethodOnRtnConceptionIndexData);
    if (SwigDerivedClassHasMethod("OnRspInquiryIndustryCodeListData", swigMethodTypes89))
      swigDelegate89 = new SwigDelegateCQCValueAddProSpi_89(SwigDirectorMethodOnRspInquiryIndustryCodeListData);
    if (SwigDerivedClassHasMethod("OnRspInquiryIndustryData", swigMethodTypes90))
      swigDelegate90 = new SwigDelegateCQCValueAddProSpi_90(SwigDirectorMethodOnRspInquiryIndustryData);
    if (SwigDerivedClassHasMethod("OnRspInquiryIndustryConstituentsData", swigMethodTypes91))
      swigDelegate91 = new SwigDelegateCQCValueAddProSpi_91(SwigDirectorMethodOnRspInquiryIndustryConstituentsData);
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexData", swigMethodTypes92))
      swigDelegate92 = new SwigDelegateCQCValueAddProSpi_92(SwigDirectorMethodOnRspSubIndustryIndexData);
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexData", swigMethodTypes93))
      swigDelegate93 = new SwigDelegateCQCValueAddProSpi_93(SwigDirectorMethodOnRspUnSubIndustryIndexData);
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexData", swigMethodTypes94))
      swigDelegate94 = new SwigDelegateCQCValueAddProSpi_94(SwigDirectorMethodOnRtnIndustryIndexData);
    // Slots 95 and 96 use three-argument delegates with no data pointer.
    if (SwigDerivedClassHasMethod("OnRspSubStockHeaderData", swigMethodTypes95))
      swigDelegate95 = new SwigDelegateCQCValueAddProSpi_95(SwigDirectorMethodOnRspSubStockHeaderData);
    if (SwigDerivedClassHasMethod("OnRspUnSubStockHeaderData", swigMethodTypes96))
      swigDelegate96 = new SwigDelegateCQCValueAddProSpi_96(SwigDirectorMethodOnRspUnSubStockHeaderData);
    if (SwigDerivedClassHasMethod("OnRtnStockHeaderData", swigMethodTypes97))
      swigDelegate97 = new SwigDelegateCQCValueAddProSpi_97(SwigDirectorMethodOnRtnStockHeaderData);
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexUpTopNData", swigMethodTypes98))
      swigDelegate98 = new SwigDelegateCQCValueAddProSpi_98(SwigDirectorMethodOnRspQryIndustryIndexUpTopNData);
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexDownTopNData", swigMethodTypes99))
      swigDelegate99 = new SwigDelegateCQCValueAddProSpi_99(SwigDirectorMethodOnRspQryIndustryIndexDownTopNData);
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexUpTopNData", swigMethodTypes100))
      swigDelegate100 = new SwigDelegateCQCValueAddProSpi_100(SwigDirectorMethodOnRspQryConceptionIndexUpTopNData);
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexDownTopNData", swigMethodTypes101))
      swigDelegate101 = new SwigDelegateCQCValueAddProSpi_101(SwigDirectorMethodOnRspQryConceptionIndexDownTopNData);
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexHottestTopNData", swigMethodTypes102))
      swigDelegate102 = new SwigDelegateCQCValueAddProSpi_102(SwigDirectorMethodOnRspQryIndustryIndexHottestTopNData);
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexHottestTopNData", swigMethodTypes103))
      swigDelegate103 = new SwigDelegateCQCValueAddProSpi_103(SwigDirectorMethodOnRspQryConceptionIndexHottestTopNData);
    if (SwigDerivedClassHasMethod("OnRspQryWINDIndexDayQuotation", swigMethodTypes104))
      swigDelegate104 = new SwigDelegateCQCValueAddProSpi_104(SwigDirectorMethodOnRspQryWINDIndexDayQuotation);
    if (SwigDerivedClassHasMethod("OnRspQryIndustryIndexMinKData", swigMethodTypes105))
      swigDelegate105 = new SwigDelegateCQCValueAddProSpi_105(SwigDirectorMethodOnRspQryIndustryIndexMinKData);
    if (SwigDerivedClassHasMethod("OnRspQryConceptionIndexMinKData", swigMethodTypes106))
      swigDelegate106 = new SwigDelegateCQCValueAddProSpi_106(SwigDirectorMethodOnRspQryConceptionIndexMinKData);
    // Slots 107 to 118 all use three-argument delegates, one per RankN subscribe or unsubscribe
    // method.
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexUpRankNData", swigMethodTypes107))
      swigDelegate107 = new SwigDelegateCQCValueAddProSpi_107(SwigDirectorMethodOnRspSubIndustryIndexUpRankNData);
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexUpRankNData", swigMethodTypes108))
      swigDelegate108 = new SwigDelegateCQCValueAddProSpi_108(SwigDirectorMethodOnRspUnSubIndustryIndexUpRankNData);
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexUpRankNData", swigMethodTypes109))
      swigDelegate109 = new SwigDelegateCQCValueAddProSpi_109(SwigDirectorMethodOnRspSubConceptionIndexUpRankNData);
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexUpRankNData", swigMethodTypes110))
      swigDelegate110 = new SwigDelegateCQCValueAddProSpi_110(SwigDirectorMethodOnRspUnSubConceptionIndexUpRankNData);
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexDownRankNData", swigMethodTypes111))
      swigDelegate111 = new SwigDelegateCQCValueAddProSpi_111(SwigDirectorMethodOnRspSubIndustryIndexDownRankNData);
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexDownRankNData", swigMethodTypes112))
      swigDelegate112 = new SwigDelegateCQCValueAddProSpi_112(SwigDirectorMethodOnRspUnSubIndustryIndexDownRankNData);
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexDownRankNData", swigMethodTypes113))
      swigDelegate113 = new SwigDelegateCQCValueAddProSpi_113(SwigDirectorMethodOnRspSubConceptionIndexDownRankNData);
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexDownRankNData", swigMethodTypes114))
      swigDelegate114 = new SwigDelegateCQCValueAddProSpi_114(SwigDirectorMethodOnRspUnSubConceptionIndexDownRankNData);
    if (SwigDerivedClassHasMethod("OnRspSubIndustryIndexUpperLimitRankNData", swigMethodTypes115))
      swigDelegate115 = new SwigDelegateCQCValueAddProSpi_115(SwigDirectorMethodOnRspSubIndustryIndexUpperLimitRankNData);
    if (SwigDerivedClassHasMethod("OnRspUnSubIndustryIndexUpperLimitRankNData", swigMethodTypes116))
      swigDelegate116 = new SwigDelegateCQCValueAddProSpi_116(SwigDirectorMethodOnRspUnSubIndustryIndexUpperLimitRankNData);
    if (SwigDerivedClassHasMethod("OnRspSubConceptionIndexUpperLimitRankNData", swigMethodTypes117))
      swigDelegate117 = new SwigDelegateCQCValueAddProSpi_117(SwigDirectorMethodOnRspSubConceptionIndexUpperLimitRankNData);
    if (SwigDerivedClassHasMethod("OnRspUnSubConceptionIndexUpperLimitRankNData", swigMethodTypes118))
      swigDelegate118 = new SwigDelegateCQCValueAddProSpi_118(SwigDirectorMethodOnRspUnSubConceptionIndexUpperLimitRankNData);
    // Slots 119 to 124 each wrap a single CQCVDIndexRankNDataField pointer.
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexUpRankNData", swigMethodTypes119))
      swigDelegate119 = new SwigDelegateCQCValueAddProSpi_119(SwigDirectorMethodOnRtnIndustryIndexUpRankNData);
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexUpRankNData", swigMethodTypes120))
      swigDelegate120 = new SwigDelegateCQCValueAddProSpi_120(SwigDirectorMethodOnRtnConceptionIndexUpRankNData);
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexDownRankNData", swigMethodTypes121))
      swigDelegate121 = new SwigDelegateCQCValueAddProSpi_121(SwigDirectorMethodOnRtnIndustryIndexDownRankNData);
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexDownRankNData", swigMethodTypes122))
      swigDelegate122 = new SwigDelegateCQCValueAddProSpi_122(SwigDirectorMethodOnRtnConceptionIndexDownRankNData);
    if (SwigDerivedClassHasMethod("OnRtnIndustryIndexUpperLimitRankNData", swigMethodTypes123))
      swigDelegate123 = new SwigDelegateCQCValueAddProSpi_123(SwigDirectorMethodOnRtnIndustryIndexUpperLimitRankNData);
    if (SwigDerivedClassHasMethod("OnRtnConceptionIndexUpperLimitRankNData", swigMethodTypes124))
      swigDelegate124 = new SwigDelegateCQCValueAddProSpi_124(SwigDirectorMethodOnRtnConceptionIndexUpperLimitRankNData);
    if (SwigDerivedClassHasMethod("OnRspSubStockIndexData", swigMethodTypes125))
      swigDelegate125 = new SwigDelegateCQCValueAddProSpi_125(SwigDirectorMethodOnRspSubStockIndexData);
    if (SwigDerivedClassHasMethod("OnRspUnSubStockIndexData", swigMethodTypes126))
      swigDelegate126 = new SwigDelegateCQCValueAddProSpi_126(SwigDirectorMethodOnRspUnSubStockIndexData);
    if (SwigDerivedClassHasMethod("OnRtnStockIndexData", swigMethodTypes127))
      swigDelegate127 = new SwigDelegateCQCValueAddProSpi_127(SwigDirectorMethodOnRtnStockIndexData);
    if (SwigDerivedClassHasMethod("OnRspQryStockIndexMinKData", swigMethodTypes128))
      swigDelegate128 = new SwigDelegateCQCValueAddProSpi_128(SwigDirectorMethodOnRspQryStockIndexMinKData);
    if (SwigDerivedClassHasMethod("OnRspQryAHRelatedSecurities", swigMethodTypes129))
      swigDelegate129 = new SwigDelegateCQCValueAddProSpi_129(SwigDirectorMethodOnRspQryAHRelatedSecurities);
    if (SwigDerivedClassHasMethod("OnRspQryChinaMutualFundTrackingIndex", swigMethodTypes130))
      swigDelegate130 = new SwigDelegateCQCValueAddProSpi_130(SwigDirectorMethodOnRspQryChinaMutualFundTrackingIndex);
    if (SwigDerivedClassHasMethod("OnRspQryAShareMDStat", swigMethodTypes131))
      swigDelegate131 = new SwigDelegateCQCValueAddProSpi_131(SwigDirectorMethodOnRspQryAShareMDStat);
    if (SwigDerivedClassHasMethod("OnRspQryAShareByUpDownSection", swigMethodTypes132))
      swigDelegate132 = new SwigDelegateCQCValueAddProSpi_132(SwigDirectorMethodOnRspQryAShareByUpDownSection);
    if (SwigDerivedClassHasMethod("OnRspInquiryStockDayQuotation", swigMethodTypes133))
      swigDelegate133 = new SwigDelegateCQCValueAddProSpi_133(SwigDirectorMethodOnRspInquiryStockDayQuotation);
    // Last test, slot 134. Nothing is registered until the call below, so no callback reaches
    // managed code before every field is set.
    if (SwigDerivedClassHasMethod("OnRspQryChinaClosedFund", swigMethodTypes134))
      swigDelegate134 = new SwigDelegateCQCValueAddProSpi_134(SwigDirectorMethodOnRspQryChinaClosedFund);
    // Passes swigCPtr and all 135 delegate fields positionally. The argument order must equal the
    // slot numbers, because native code has no names to match by. Null arguments mark slots with
    // no override. The fields themselves keep the delegates reachable for as long as this wrapper
    // lives.
    pelbelixPINVOKE.CQCValueAddProSpi_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87, swigDelegate88, swigDelegate89, swigDelegate90, swigDelegate91, swigDelegate92, swigDelegate93, swigDelegate94, swigDelegate95, swigDelegate96, swigDelegate97, swigDelegate98, swigDelegate99, swigDelegate100, swigDelegate101, swigDelegate102, swigDelegate103, swigDelegate104, swigDelegate105, swigDelegate106, swigDelegate107, swigDelegate108, swigDelegate109, swigDelegate110, swigDelegate111, swigDelegate112, swigDelegate113, swigDelegate114, swigDelegate115, swigDelegate116, swigDelegate117, swigDelegate118, swigDelegate119, swigDelegate120, swigDelegate121, swigDelegate122, swigDelegate123, swigDelegate124, swigDelegate125, swigDelegate126, swigDelegate127, swigDelegate128, swigDelegate129, swigDelegate130, swigDelegate131, swigDelegate132, swigDelegate133, swigDelegate134);
  }

  /// <summary>
  /// Decides whether the runtime type overrides methodName with exactly the given parameter types.
  /// Worked case: class MySpi : CQCValueAddProSpi overrides OnRtnOrder(CQCVDOrderField). The scan
  /// finds that method with DeclaringType MySpi, which is a subclass, and its base definition is
  /// declared on CQCValueAddProSpi, so the result is true. On a plain CQCValueAddProSpi,
  /// DeclaringType is the class itself, IsSubclassOf is false, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public, NonPublic and Instance together include protected overrides and inherited public
    // methods. The base class's own On* methods are therefore returned too, and the checks below
    // rule them out.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    // The first method that passes every test returns true. Order in the array does not matter,
    // because at most one override per signature can be the runtime type's own.
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Guards the DeclaringType uses below.
      if (methodInfo.DeclaringType == null)
        continue;

      // Ordinal name comparison, so names must match in case exactly.
      if (methodInfo.Name != methodName)
        continue;

      var parameters = methodInfo.GetParameters();
      // Rejects overloads with a different arity before comparing types. A subclass OnRspQryOrder
      // with five parameters is skipped here when slot 20 is tested.
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (var i = 0; i < parameters.Length; i++) {
        // Exact type equality with no assignability. A parameter declared as object or as a
        // derived field type does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Three conditions in one test. The method must be virtual, which drops non-virtual new
      // methods. It must be declared in a strict subclass, which drops the base methods. Its base
      // definition must be declared elsewhere, which drops a new virtual that starts its own
      // chain, since GetBaseDefinition then returns the method itself.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(CQCValueAddProSpi))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    // No matching override was found. Both the director registration and the native-entry choice
    // then take the non-override path.
    return false;
  }

  /// <summary>
  /// Target of swigDelegate0. It forwards to the virtual OnFrontConnected so that native code
  /// reaches the subclass override.
  /// </summary>
  private void SwigDirectorMethodOnFrontConnected() {
    // The virtual call lands in the override; if that calls base.OnFrontConnected(), the override
    // test sends it to the SwigExplicit entry.
    OnFrontConnected();
  }

  /// <summary>
  /// Converts each non-zero pointer into a new wrapper created with false as its ownership
  /// argument, and maps IntPtr.Zero to null. An override must therefore accept a null
  /// pRspUserLoginField or pRspInfo. Nothing here extends the native block's lifetime beyond the
  /// callback.
  /// </summary>
  private void SwigDirectorMethodOnRspUserLogin(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUserLogin((pRspUserLoginField == IntPtr.Zero) ? null : new CQCVDRspUserLoginField(pRspUserLoginField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Same conversion for slot 2. A fresh CQCVDTradingAccountField is built on every callback, so
  /// wrappers from two calls are never the same object.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingAccount(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTradingAccount((pTradingAccount == IntPtr.Zero) ? null : new CQCVDTradingAccountField(pTradingAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 3 carries one pointer. A zero pointer reaches OnRtnTradingAccount as null.
  /// </summary>
  private void SwigDirectorMethodOnRtnTradingAccount(IntPtr pTradingAccount) {
    OnRtnTradingAccount((pTradingAccount == IntPtr.Zero) ? null : new CQCVDTradingAccountField(pTradingAccount, false));
  }

  /// <summary>
  /// Slot 4 wraps its first pointer as CQCVDCreditTradingAccountField and pRspInfo as
  /// CQCVDRspInfoField, then forwards nRequestID and bIsLast as received.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditTradingAccount(IntPtr pTradingAccountField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditTradingAccount((pTradingAccountField == IntPtr.Zero) ? null : new CQCVDCreditTradingAccountField(pTradingAccountField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 5, single credit trading account pointer, wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodOnRtnCreditTradingAccount(IntPtr pTradingAccount) {
    OnRtnCreditTradingAccount((pTradingAccount == IntPtr.Zero) ? null : new CQCVDCreditTradingAccountField(pTradingAccount, false));
  }

  /// <summary>
  /// Slot 6 wraps an option trading account pointer and the response info the same way.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionTradingAccount(IntPtr pTradingAccountField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOptionTradingAccount((pTradingAccountField == IntPtr.Zero) ? null : new CQCVDOptionTradingAccountField(pTradingAccountField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 7, single option trading account pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnOptionTradingAccount(IntPtr pTradingAccount) {
    OnRtnOptionTradingAccount((pTradingAccount == IntPtr.Zero) ? null : new CQCVDOptionTradingAccountField(pTradingAccount, false));
  }

  /// <summary>
  /// Slot 8 wraps its pointer as CQCVDCreditInvestorRealTimeCreditInfoField, with the null mapping
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditInvestorRealTimeCreditInfo(IntPtr pInvestorRealTimeCreditInfoField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditInvestorRealTimeCreditInfo((pInvestorRealTimeCreditInfoField == IntPtr.Zero) ? null : new CQCVDCreditInvestorRealTimeCreditInfoField(pInvestorRealTimeCreditInfoField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 9, single-pointer variant of slot 8.
  /// </summary>
  private void SwigDirectorMethodOnRtnCreditInvestorRealTimeCreditInfo(IntPtr pInvestorRealTimeCreditInfo) {
    OnRtnCreditInvestorRealTimeCreditInfo((pInvestorRealTimeCreditInfo == IntPtr.Zero) ? null : new CQCVDCreditInvestorRealTimeCreditInfoField(pInvestorRealTimeCreditInfo, false));
  }

  /// <summary>
  /// Slot 10 wraps a CQCVDCreditInvestorCreditInfoField and the response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditInvestorCreditInfo(IntPtr pInvestorCreditInfoField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditInvestorCreditInfo((pInvestorCreditInfoField == IntPtr.Zero) ? null : new CQCVDCreditInvestorCreditInfoField(pInvestorCreditInfoField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 11. Position and response info are wrapped separately; either may arrive as null.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPosition(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryPosition((pPosition == IntPtr.Zero) ? null : new CQCVDPositionField(pPosition, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 12, single position pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnPosition(IntPtr pPosition) {
    OnRtnPosition((pPosition == IntPtr.Zero) ? null : new CQCVDPositionField(pPosition, false));
  }

  /// <summary>
  /// Slot 13, single credit position pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnCreditPosition(IntPtr pPosition) {
    OnRtnCreditPosition((pPosition == IntPtr.Zero) ? null : new CQCVDCreditPositionField(pPosition, false));
  }

  /// <summary>
  /// Slot 14 wraps the credit position and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditPosition(IntPtr pPositionField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditPosition((pPositionField == IntPtr.Zero) ? null : new CQCVDCreditPositionField(pPositionField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 15 wraps an option position and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionPosition(IntPtr pPositionField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOptionPosition((pPositionField == IntPtr.Zero) ? null : new CQCVDOptionPositionField(pPositionField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 16, single option position pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnOptionPosition(IntPtr pPosition) {
    OnRtnOptionPosition((pPosition == IntPtr.Zero) ? null : new CQCVDOptionPositionField(pPosition, false));
  }

  /// <summary>
  /// Slot 17, the first paged bridge. It forwards bIsPageLast and bIsTotalLast in the order native
  /// code supplies them.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHistoryCapital(IntPtr pHistoryCapital, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHistoryCapital((pHistoryCapital == IntPtr.Zero) ? null : new CQCVDHistoryCapitalField(pHistoryCapital, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 18 wraps a CQCVDPrematurityRepoOrderField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPrematurityRepoOrder(IntPtr pPrematurityRepoOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryPrematurityRepoOrder((pPrematurityRepoOrder == IntPtr.Zero) ? null : new CQCVDPrematurityRepoOrderField(pPrematurityRepoOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 19 wraps a CQCVDCreditCustLastDayDebtField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditCustLastDayDebt(IntPtr pCustLastDayDebtField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditCustLastDayDebt((pCustLastDayDebtField == IntPtr.Zero) ? null : new CQCVDCreditCustLastDayDebtField(pCustLastDayDebtField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 20 wraps an order and response info with a single last flag.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrder(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOrder((pOrder == IntPtr.Zero) ? null : new CQCVDOrderField(pOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 21, the paged order bridge with two flags.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOrderByPage(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOrderByPage((pOrder == IntPtr.Zero) ? null : new CQCVDOrderField(pOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 22, single order pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnOrder(IntPtr pOrder) {
    OnRtnOrder((pOrder == IntPtr.Zero) ? null : new CQCVDOrderField(pOrder, false));
  }

  /// <summary>
  /// Slot 23 wraps a credit order and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditOrder(IntPtr pOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditOrder((pOrderField == IntPtr.Zero) ? null : new CQCVDCreditOrderField(pOrderField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 24, paged credit order bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditOrderByPage(IntPtr pOrderField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryCreditOrderByPage((pOrderField == IntPtr.Zero) ? null : new CQCVDCreditOrderField(pOrderField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 25, single credit order pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnCreditOrder(IntPtr pOrder) {
    OnRtnCreditOrder((pOrder == IntPtr.Zero) ? null : new CQCVDCreditOrderField(pOrder, false));
  }

  /// <summary>
  /// Slot 26 wraps an option order and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionOrder(IntPtr pOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOptionOrder((pOrderField == IntPtr.Zero) ? null : new CQCVDOptionOrderField(pOrderField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 27, single option order pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnOptionOrder(IntPtr pOrder) {
    OnRtnOptionOrder((pOrder == IntPtr.Zero) ? null : new CQCVDOptionOrderField(pOrder, false));
  }

  /// <summary>
  /// Slot 28, single trade pointer mapped to CQCVDTradeField or null.
  /// </summary>
  private void SwigDirectorMethodOnRtnTrade(IntPtr pTrade) {
    OnRtnTrade((pTrade == IntPtr.Zero) ? null : new CQCVDTradeField(pTrade, false));
  }

  /// <summary>
  /// Slot 29 wraps a trade and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTrade(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryTrade((pTrade == IntPtr.Zero) ? null : new CQCVDTradeField(pTrade, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 30, paged trade bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradeByPage(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryTradeByPage((pTrade == IntPtr.Zero) ? null : new CQCVDTradeField(pTrade, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 31 wraps a CQCVDFundTransferDetailField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryFundTransferDetail(IntPtr pFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryFundTransferDetail((pFundTransferDetail == IntPtr.Zero) ? null : new CQCVDFundTransferDetailField(pFundTransferDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 32 wraps a CQCVDPeripheryFundTransferDetailField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryPeripheryFundTransferDetail(IntPtr pPeripheryFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryPeripheryFundTransferDetail((pPeripheryFundTransferDetail == IntPtr.Zero) ? null : new CQCVDPeripheryFundTransferDetailField(pPeripheryFundTransferDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 33 wraps a CQCVDShareholderAccountField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryShareholderAccount((pShareholderAccount == IntPtr.Zero) ? null : new CQCVDShareholderAccountField(pShareholderAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 34 wraps a credit trade and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditTrade(IntPtr pTradeField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditTrade((pTradeField == IntPtr.Zero) ? null : new CQCVDCreditTradeField(pTradeField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 35, paged credit trade bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditTradeByPage(IntPtr pTradeField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryCreditTradeByPage((pTradeField == IntPtr.Zero) ? null : new CQCVDCreditTradeField(pTradeField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 36, single credit trade pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnCreditTrade(IntPtr pTrade) {
    OnRtnCreditTrade((pTrade == IntPtr.Zero) ? null : new CQCVDCreditTradeField(pTrade, false));
  }

  /// <summary>
  /// Slot 37 wraps an option trade and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionTrade(IntPtr pTradeField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOptionTrade((pTradeField == IntPtr.Zero) ? null : new CQCVDOptionTradeField(pTradeField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 38, single option trade pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnOptionTrade(IntPtr pTrade) {
    OnRtnOptionTrade((pTrade == IntPtr.Zero) ? null : new CQCVDOptionTradeField(pTrade, false));
  }

  /// <summary>
  /// Slot 39 wraps a CQCVDCreditCreditDebtField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditCreditDebt(IntPtr pCreditDebtField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditCreditDebt((pCreditDebtField == IntPtr.Zero) ? null : new CQCVDCreditCreditDebtField(pCreditDebtField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 40 wraps a CQCVDCreditCreditTransferField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditCreditTransfer(IntPtr pCreditTransferField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditCreditTransfer((pCreditTransferField == IntPtr.Zero) ? null : new CQCVDCreditCreditTransferField(pCreditTransferField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 41 wraps a CQCVDCreditFundTransferDetailField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditFundTransferDetail(IntPtr pFundTransferDetailField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditFundTransferDetail((pFundTransferDetailField == IntPtr.Zero) ? null : new CQCVDCreditFundTransferDetailField(pFundTransferDetailField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 42 wraps a CQCVDCreditPeripheryFundTransferDetailField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditPeripheryFundTransferDetail(IntPtr pPeripheryFundTransferDetailField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditPeripheryFundTransferDetail((pPeripheryFundTransferDetailField == IntPtr.Zero) ? null : new CQCVDCreditPeripheryFundTransferDetailField(pPeripheryFundTransferDetailField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 43 wraps a CQCVDOptionFundTransferDetailField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionFundTransferDetail(IntPtr pFundTransferDetailField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOptionFundTransferDetail((pFundTransferDetailField == IntPtr.Zero) ? null : new CQCVDOptionFundTransferDetailField(pFundTransferDetailField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 44 wraps a CQCVDOptionSecurityField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionSecurity(IntPtr pSecurityField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryOptionSecurity((pSecurityField == IntPtr.Zero) ? null : new CQCVDOptionSecurityField(pSecurityField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 45, single effect-price pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnEffectPriceMarketData(IntPtr pEffectPriceMarketData) {
    OnRtnEffectPriceMarketData((pEffectPriceMarketData == IntPtr.Zero) ? null : new CQCVDEffectPriceMarketDataField(pEffectPriceMarketData, false));
  }

  /// <summary>
  /// Slot 46, single effect-volume pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnEffectVolumeMarketData(IntPtr pEffectVolumeMarketData) {
    OnRtnEffectVolumeMarketData((pEffectVolumeMarketData == IntPtr.Zero) ? null : new CQCVDEffectVolumeMarketDataField(pEffectVolumeMarketData, false));
  }

  /// <summary>
  /// Slot 47 wraps a CQCVDQueueingOrderField with a single last flag.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryQueueingOrder(IntPtr pQueueingOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspInquiryQueueingOrder((pQueueingOrder == IntPtr.Zero) ? null : new CQCVDQueueingOrderField(pQueueingOrder, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 48, paged option history order bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionHistoryOrder(IntPtr pHistoryOrderField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOptionHistoryOrder((pHistoryOrderField == IntPtr.Zero) ? null : new CQCVDOptionHistoryOrderField(pHistoryOrderField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 49, paged option history delivery bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionHistoryDelivery(IntPtr pHistoryDeliveryField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOptionHistoryDelivery((pHistoryDeliveryField == IntPtr.Zero) ? null : new CQCVDOptionHistoryDeliveryField(pHistoryDeliveryField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 50, paged option history deposit apply bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionHistoryDepositApply(IntPtr pHistoryDepositApplyField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOptionHistoryDepositApply((pHistoryDepositApplyField == IntPtr.Zero) ? null : new CQCVDOptionHistoryDepositApplyField(pHistoryDepositApplyField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 51, paged option history money detail bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionHistoryMoneyDetail(IntPtr pHistoryMoneyDetailField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOptionHistoryMoneyDetail((pHistoryMoneyDetailField == IntPtr.Zero) ? null : new CQCVDOptionHistoryMoneyDetailField(pHistoryMoneyDetailField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 52, paged option history money info bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionHistoryMoneyInfo(IntPtr pHistoryMoneyInfoField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOptionHistoryMoneyInfo((pHistoryMoneyInfoField == IntPtr.Zero) ? null : new CQCVDOptionHistoryMoneyInfoField(pHistoryMoneyInfoField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 53, paged option history variety hold bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryOptionHistoryVarietyHold(IntPtr pHistoryVarietyHoldField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryOptionHistoryVarietyHold((pHistoryVarietyHoldField == IntPtr.Zero) ? null : new CQCVDOptionHistoryVarietyHoldField(pHistoryVarietyHoldField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 54, paged history order EX bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHistoryOrderEX(IntPtr pHistoryOrderEX, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHistoryOrderEX((pHistoryOrderEX == IntPtr.Zero) ? null : new CQCVDHistoryOrderEXField(pHistoryOrderEX, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 55, paged history trade EX bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHistoryTradeEX(IntPtr pHistoryTradeEX, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHistoryTradeEX((pHistoryTradeEX == IntPtr.Zero) ? null : new CQCVDHistoryTradeEXField(pHistoryTradeEX, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 56, paged history delivery bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHistoryDelivery(IntPtr pHistoryDelivery, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHistoryDelivery((pHistoryDelivery == IntPtr.Zero) ? null : new CQCVDHistoryDeliveryField(pHistoryDelivery, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 57, paged history fund detail bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHistoryFundDetail(IntPtr pHistoryFundDetail, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHistoryFundDetail((pHistoryFundDetail == IntPtr.Zero) ? null : new CQCVDHistoryFundDetailField(pHistoryFundDetail, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 58, paged history hold bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHistoryHold(IntPtr pHistoryHold, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHistoryHold((pHistoryHold == IntPtr.Zero) ? null : new CQCVDHistoryHoldField(pHistoryHold, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 59, paged share profit bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryHisShareProfit(IntPtr pHisShareProfit, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryHisShareProfit((pHisShareProfit == IntPtr.Zero) ? null : new CQCVDHisShareProfitField(pHisShareProfit, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 60, paged credit history order EX bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryCreditHistoryOrderEX(IntPtr pHistoryOrderEXField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryCreditHistoryOrderEX((pHistoryOrderEXField == IntPtr.Zero) ? null : new CQCVDCreditHistoryOrderEXField(pHistoryOrderEXField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 61, paged credit history trade EX bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryCreditHistoryTradeEX(IntPtr pHistoryTradeEXField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryCreditHistoryTradeEX((pHistoryTradeEXField == IntPtr.Zero) ? null : new CQCVDCreditHistoryTradeEXField(pHistoryTradeEXField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 62, paged credit history capital bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryCreditHistoryCapital(IntPtr pHistoryCapitalField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryCreditHistoryCapital((pHistoryCapitalField == IntPtr.Zero) ? null : new CQCVDCreditHistoryCapitalField(pHistoryCapitalField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 63, paged credit history delivery bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryCreditHistoryDelivery(IntPtr pHistoryDeliveryField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryCreditHistoryDelivery((pHistoryDeliveryField == IntPtr.Zero) ? null : new CQCVDCreditHistoryDeliveryField(pHistoryDeliveryField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 64, paged credit history fund detail bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryCreditHistoryFundDetail(IntPtr pHistoryFundDetailField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryCreditHistoryFundDetail((pHistoryFundDetailField == IntPtr.Zero) ? null : new CQCVDCreditHistoryFundDetailField(pHistoryFundDetailField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 65, paged credit history hold bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryCreditHistoryHold(IntPtr pHistoryHoldField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryCreditHistoryHold((pHistoryHoldField == IntPtr.Zero) ? null : new CQCVDCreditHistoryHoldField(pHistoryHoldField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 66. Despite the paged neighbours, it forwards a single bIsLast.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditHisShareProfit(IntPtr pHisShareProfitField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditHisShareProfit((pHisShareProfitField == IntPtr.Zero) ? null : new CQCVDCreditHisShareProfitField(pHisShareProfitField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 67, paged credit history debt info bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditHistoryDebtInfo(IntPtr pHistoryDebtInfoField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryCreditHistoryDebtInfo((pHistoryDebtInfoField == IntPtr.Zero) ? null : new CQCVDCreditHistoryDebtInfoField(pHistoryDebtInfoField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 68, paged bridge for CQCVDCMoneyMarketDailyFIncomeField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCMoneyMarketDailyFIncome(IntPtr pCMoneyMarketDailyFIncome, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryCMoneyMarketDailyFIncome((pCMoneyMarketDailyFIncome == IntPtr.Zero) ? null : new CQCVDCMoneyMarketDailyFIncomeField(pCMoneyMarketDailyFIncome, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 69 wraps a CQCVDInvestorNodePosStockField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorNodePosStock(IntPtr pInvestorNodePosStockField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorNodePosStock((pInvestorNodePosStockField == IntPtr.Zero) ? null : new CQCVDInvestorNodePosStockField(pInvestorNodePosStockField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 70 wraps a CQCVDInvestorNodePosCreditField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorNodePosCredit(IntPtr pInvestorNodePosCreditField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorNodePosCredit((pInvestorNodePosCreditField == IntPtr.Zero) ? null : new CQCVDInvestorNodePosCreditField(pInvestorNodePosCreditField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 71 wraps the subscribed security and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspSubETFCalculation(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubETFCalculation((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 72, the unsubscribe bridge with the same wrapping as slot 71.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubETFCalculation(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubETFCalculation((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 73, single ETF calculation pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnETFCalculation(IntPtr pETFCalculation) {
    OnRtnETFCalculation((pETFCalculation == IntPtr.Zero) ? null : new CQCVDETFCalculationField(pETFCalculation, false));
  }

  /// <summary>
  /// Slot 74 wraps an ETF calculation and response info.
  /// </summary>
  private void SwigDirectorMethodOnRspQryMinETFCalculation(IntPtr pETFCalculation, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryMinETFCalculation((pETFCalculation == IntPtr.Zero) ? null : new CQCVDETFCalculationField(pETFCalculation, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 75 passes nReason straight through; there are no pointers to wrap.
  /// </summary>
  private void SwigDirectorMethodOnFrontDisconnected(int nReason) {
    OnFrontDisconnected(nReason);
  }

  /// <summary>
  /// Slot 76 wraps a CQCVDCreditShareholderAccountField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCreditShareholderAccount(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCreditShareholderAccount((pShareholderAccount == IntPtr.Zero) ? null : new CQCVDCreditShareholderAccountField(pShareholderAccount, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 77, paged region code list bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryRegionCodeListData(IntPtr pRegionCodeListData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryRegionCodeListData((pRegionCodeListData == IntPtr.Zero) ? null : new CQCVDRegionCodeListDataField(pRegionCodeListData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 78, paged region data bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryRegionData(IntPtr pRegionData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryRegionData((pRegionData == IntPtr.Zero) ? null : new CQCVDRegionDataField(pRegionData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 79, paged region constituents bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryRegionConstituentsData(IntPtr pRegionConstituentsInfo, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryRegionConstituentsData((pRegionConstituentsInfo == IntPtr.Zero) ? null : new CQCVDRegionConstituentsDataField(pRegionConstituentsInfo, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 80, region index subscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubRegionIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubRegionIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 81, region index unsubscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubRegionIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubRegionIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 82, single region index pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnRegionIndexData(IntPtr pRegionIndexData) {
    OnRtnRegionIndexData((pRegionIndexData == IntPtr.Zero) ? null : new CQCVDRegionIndexDataField(pRegionIndexData, false));
  }

  /// <summary>
  /// Slot 83, paged conception code list bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryConceptionCodeListData(IntPtr pConceptionCodeListData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryConceptionCodeListData((pConceptionCodeListData == IntPtr.Zero) ? null : new CQCVDConceptionCodeListDataField(pConceptionCodeListData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 84, paged conception data bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryConceptionData(IntPtr pConceptionData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryConceptionData((pConceptionData == IntPtr.Zero) ? null : new CQCVDConceptionDataField(pConceptionData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 85, paged conception constituents bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryConceptionConstituentsData(IntPtr pConceptionConstituentsData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryConceptionConstituentsData((pConceptionConstituentsData == IntPtr.Zero) ? null : new CQCVDConceptionConstituentsDataField(pConceptionConstituentsData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 86, conception index subscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubConceptionIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubConceptionIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 87, conception index unsubscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubConceptionIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubConceptionIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 88, single conception index pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnConceptionIndexData(IntPtr pConceptionIndexData) {
    OnRtnConceptionIndexData((pConceptionIndexData == IntPtr.Zero) ? null : new CQCVDConceptionIndexDataField(pConceptionIndexData, false));
  }

  /// <summary>
  /// Slot 89, paged industry code list bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryIndustryCodeListData(IntPtr pIndustryCodeListData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryIndustryCodeListData((pIndustryCodeListData == IntPtr.Zero) ? null : new CQCVDIndustryCodeListDataField(pIndustryCodeListData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 90, paged industry data bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryIndustryData(IntPtr pIndustryData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryIndustryData((pIndustryData == IntPtr.Zero) ? null : new CQCVDIndustryDataField(pIndustryData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 91, paged industry constituents bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryIndustryConstituentsData(IntPtr pIndustryConstituentsData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryIndustryConstituentsData((pIndustryConstituentsData == IntPtr.Zero) ? null : new CQCVDIndustryConstituentsDataField(pIndustryConstituentsData, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 92, industry index subscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubIndustryIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubIndustryIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 93, industry index unsubscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubIndustryIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubIndustryIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 94, single industry index pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnIndustryIndexData(IntPtr pIndustryIndexData) {
    OnRtnIndustryIndexData((pIndustryIndexData == IntPtr.Zero) ? null : new CQCVDIndustryIndexDataField(pIndustryIndexData, false));
  }

  /// <summary>
  /// Slot 95 has only the response info pointer to wrap.
  /// </summary>
  private void SwigDirectorMethodOnRspSubStockHeaderData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubStockHeaderData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 96, the three-argument unsubscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubStockHeaderData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubStockHeaderData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 97, single stock header pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnStockHeaderData(IntPtr pStockHeaderData) {
    OnRtnStockHeaderData((pStockHeaderData == IntPtr.Zero) ? null : new CQCVDStockHeaderDataField(pStockHeaderData, false));
  }

  /// <summary>
  /// Slot 98 wraps the shared up/down top-N type for the industry up query.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIndustryIndexUpTopNData(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIndustryIndexUpTopNData((pIndexUpDownTopNDataField == IntPtr.Zero) ? null : new CQCVDIndexUpDownTopNDataField(pIndexUpDownTopNDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 99, industry down top-N bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIndustryIndexDownTopNData(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIndustryIndexDownTopNData((pIndexUpDownTopNDataField == IntPtr.Zero) ? null : new CQCVDIndexUpDownTopNDataField(pIndexUpDownTopNDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 100, conception up top-N bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryConceptionIndexUpTopNData(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryConceptionIndexUpTopNData((pIndexUpDownTopNDataField == IntPtr.Zero) ? null : new CQCVDIndexUpDownTopNDataField(pIndexUpDownTopNDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 101, conception down top-N bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryConceptionIndexDownTopNData(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryConceptionIndexDownTopNData((pIndexUpDownTopNDataField == IntPtr.Zero) ? null : new CQCVDIndexUpDownTopNDataField(pIndexUpDownTopNDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 102, industry hottest top-N bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIndustryIndexHottestTopNData(IntPtr pIndexHottestTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryIndustryIndexHottestTopNData((pIndexHottestTopNDataField == IntPtr.Zero) ? null : new CQCVDIndexHottestTopNDataField(pIndexHottestTopNDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 103, conception hottest top-N bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryConceptionIndexHottestTopNData(IntPtr pIndexHottestTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryConceptionIndexHottestTopNData((pIndexHottestTopNDataField == IntPtr.Zero) ? null : new CQCVDIndexHottestTopNDataField(pIndexHottestTopNDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 104, paged index day quotation bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryWINDIndexDayQuotation(IntPtr pIndexDayQuotationField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryWINDIndexDayQuotation((pIndexDayQuotationField == IntPtr.Zero) ? null : new CQCVDIndexDayQuotationField(pIndexDayQuotationField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 105, paged industry index minute bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryIndustryIndexMinKData(IntPtr pIndustryIndexMinKDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryIndustryIndexMinKData((pIndustryIndexMinKDataField == IntPtr.Zero) ? null : new CQCVDIndustryIndexMinKDataField(pIndustryIndexMinKDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 106, paged conception index minute bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryConceptionIndexMinKData(IntPtr pConceptionIndexMinKDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryConceptionIndexMinKData((pConceptionIndexMinKDataField == IntPtr.Zero) ? null : new CQCVDConceptionIndexMinKDataField(pConceptionIndexMinKDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 107. The RankN subscribe bridges at slots 107 to 118 only wrap pRspInfo.
  /// </summary>
  private void SwigDirectorMethodOnRspSubIndustryIndexUpRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubIndustryIndexUpRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 108, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubIndustryIndexUpRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubIndustryIndexUpRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 109, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubConceptionIndexUpRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubConceptionIndexUpRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 110, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubConceptionIndexUpRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubConceptionIndexUpRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 111, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubIndustryIndexDownRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubIndustryIndexDownRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 112, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubIndustryIndexDownRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubIndustryIndexDownRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 113, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubConceptionIndexDownRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubConceptionIndexDownRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 114, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubConceptionIndexDownRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubConceptionIndexDownRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 115, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubIndustryIndexUpperLimitRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubIndustryIndexUpperLimitRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 116, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubIndustryIndexUpperLimitRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubIndustryIndexUpperLimitRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 117, three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubConceptionIndexUpperLimitRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubConceptionIndexUpperLimitRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 118, the last three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubConceptionIndexUpperLimitRankNData(IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubConceptionIndexUpperLimitRankNData((pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 119. Each RankN push bridge wraps one CQCVDIndexRankNDataField pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnIndustryIndexUpRankNData(IntPtr pIndexRankNData) {
    OnRtnIndustryIndexUpRankNData((pIndexRankNData == IntPtr.Zero) ? null : new CQCVDIndexRankNDataField(pIndexRankNData, false));
  }

  /// <summary>
  /// Slot 120, conception up RankN push bridge.
  /// </summary>
  private void SwigDirectorMethodOnRtnConceptionIndexUpRankNData(IntPtr pIndexRankNData) {
    OnRtnConceptionIndexUpRankNData((pIndexRankNData == IntPtr.Zero) ? null : new CQCVDIndexRankNDataField(pIndexRankNData, false));
  }

  /// <summary>
  /// Slot 121, industry down RankN push bridge.
  /// </summary>
  private void SwigDirectorMethodOnRtnIndustryIndexDownRankNData(IntPtr pIndexRankNData) {
    OnRtnIndustryIndexDownRankNData((pIndexRankNData == IntPtr.Zero) ? null : new CQCVDIndexRankNDataField(pIndexRankNData, false));
  }

  /// <summary>
  /// Slot 122, conception down RankN push bridge.
  /// </summary>
  private void SwigDirectorMethodOnRtnConceptionIndexDownRankNData(IntPtr pIndexRankNData) {
    OnRtnConceptionIndexDownRankNData((pIndexRankNData == IntPtr.Zero) ? null : new CQCVDIndexRankNDataField(pIndexRankNData, false));
  }

  /// <summary>
  /// Slot 123, industry upper-limit RankN push bridge.
  /// </summary>
  private void SwigDirectorMethodOnRtnIndustryIndexUpperLimitRankNData(IntPtr pIndexRankNData) {
    OnRtnIndustryIndexUpperLimitRankNData((pIndexRankNData == IntPtr.Zero) ? null : new CQCVDIndexRankNDataField(pIndexRankNData, false));
  }

  /// <summary>
  /// Slot 124, conception upper-limit RankN push bridge.
  /// </summary>
  private void SwigDirectorMethodOnRtnConceptionIndexUpperLimitRankNData(IntPtr pIndexRankNData) {
    OnRtnConceptionIndexUpperLimitRankNData((pIndexRankNData == IntPtr.Zero) ? null : new CQCVDIndexRankNDataField(pIndexRankNData, false));
  }

  /// <summary>
  /// Slot 125, stock index subscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspSubStockIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspSubStockIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 126, stock index unsubscribe bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspUnSubStockIndexData(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspUnSubStockIndexData((pSpecificSecurity == IntPtr.Zero) ? null : new CQCVDSpecificSecurityField(pSpecificSecurity, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 127, single stock index pointer.
  /// </summary>
  private void SwigDirectorMethodOnRtnStockIndexData(IntPtr pStockIndexData) {
    OnRtnStockIndexData((pStockIndexData == IntPtr.Zero) ? null : new CQCVDStockIndexDataField(pStockIndexData, false));
  }

  /// <summary>
  /// Slot 128, paged stock index minute bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspQryStockIndexMinKData(IntPtr pStockIndexMinKDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryStockIndexMinKData((pStockIndexMinKDataField == IntPtr.Zero) ? null : new CQCVDStockIndexMinKDataField(pStockIndexMinKDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 129, paged bridge for CQCVDAHRelatedSecuritiesField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryAHRelatedSecurities(IntPtr pAHRelatedSecuritiesField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryAHRelatedSecurities((pAHRelatedSecuritiesField == IntPtr.Zero) ? null : new CQCVDAHRelatedSecuritiesField(pAHRelatedSecuritiesField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 130, paged bridge for CQCVDChinaMutualFundTrackingIndexField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryChinaMutualFundTrackingIndex(IntPtr pChinaMutualFundTrackingIndexField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryChinaMutualFundTrackingIndex((pChinaMutualFundTrackingIndexField == IntPtr.Zero) ? null : new CQCVDChinaMutualFundTrackingIndexField(pChinaMutualFundTrackingIndexField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 131, single-flag bridge for CQCVDAShareMDStatField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryAShareMDStat(IntPtr pAShareMDStat, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryAShareMDStat((pAShareMDStat == IntPtr.Zero) ? null : new CQCVDAShareMDStatField(pAShareMDStat, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 132, single-flag bridge for CQCVDAShareByUpDownSectionField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryAShareByUpDownSection(IntPtr pAShareByUpDownSection, IntPtr pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryAShareByUpDownSection((pAShareByUpDownSection == IntPtr.Zero) ? null : new CQCVDAShareByUpDownSectionField(pAShareByUpDownSection, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Slot 133, paged stock day quotation bridge.
  /// </summary>
  private void SwigDirectorMethodOnRspInquiryStockDayQuotation(IntPtr pStockDayQuotationDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspInquiryStockDayQuotation((pStockDayQuotationDataField == IntPtr.Zero) ? null : new CQCVDStockDayQuotationField(pStockDayQuotationDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Slot 134, the last bridge, paged, for CQCVDChinaClosedFundField.
  /// </summary>
  private void SwigDirectorMethodOnRspQryChinaClosedFund(IntPtr pChinaClosedFundDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast) {
    OnRspQryChinaClosedFund((pChinaClosedFundDataField == IntPtr.Zero) ? null : new CQCVDChinaClosedFundField(pChinaClosedFundDataField, false), (pRspInfo == IntPtr.Zero) ? null : new CQCVDRspInfoField(pRspInfo, false), nRequestID, bIsPageLast, bIsTotalLast);
  }

  /// <summary>
  /// Delegate shapes that native code calls into. Object arguments arrive as IntPtr and are wrapped
  /// only inside the matching SwigDirectorMethod* method. Each signature must match both its bridge
  /// method and the position native code expects, since marshalling relies on the declared
  /// parameter list. Slot 0 takes no arguments.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_0();
  /// <summary>
  /// Slot 1: two pointers, request id and last flag, the most common shape.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_1(IntPtr pRspUserLoginField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_2(IntPtr pTradingAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  /// <summary>
  /// Slot 3: one pointer, the shape of every Rtn push callback.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_3(IntPtr pTradingAccount);
  public delegate void SwigDelegateCQCValueAddProSpi_4(IntPtr pTradingAccountField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_5(IntPtr pTradingAccount);
  public delegate void SwigDelegateCQCValueAddProSpi_6(IntPtr pTradingAccountField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_7(IntPtr pTradingAccount);
  public delegate void SwigDelegateCQCValueAddProSpi_8(IntPtr pInvestorRealTimeCreditInfoField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_9(IntPtr pInvestorRealTimeCreditInfo);
  public delegate void SwigDelegateCQCValueAddProSpi_10(IntPtr pInvestorCreditInfoField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_11(IntPtr pPosition, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_12(IntPtr pPosition);
  public delegate void SwigDelegateCQCValueAddProSpi_13(IntPtr pPosition);
  public delegate void SwigDelegateCQCValueAddProSpi_14(IntPtr pPositionField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_15(IntPtr pPositionField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_16(IntPtr pPosition);
  /// <summary>
  /// Slot 17: two pointers, request id and two bool flags, the shape of every paged callback.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_17(IntPtr pHistoryCapital, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_18(IntPtr pPrematurityRepoOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_19(IntPtr pCustLastDayDebtField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_20(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_21(IntPtr pOrder, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_22(IntPtr pOrder);
  public delegate void SwigDelegateCQCValueAddProSpi_23(IntPtr pOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_24(IntPtr pOrderField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_25(IntPtr pOrder);
  public delegate void SwigDelegateCQCValueAddProSpi_26(IntPtr pOrderField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_27(IntPtr pOrder);
  public delegate void SwigDelegateCQCValueAddProSpi_28(IntPtr pTrade);
  public delegate void SwigDelegateCQCValueAddProSpi_29(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_30(IntPtr pTrade, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_31(IntPtr pFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_32(IntPtr pPeripheryFundTransferDetail, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_33(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_34(IntPtr pTradeField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_35(IntPtr pTradeField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_36(IntPtr pTrade);
  public delegate void SwigDelegateCQCValueAddProSpi_37(IntPtr pTradeField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_38(IntPtr pTrade);
  public delegate void SwigDelegateCQCValueAddProSpi_39(IntPtr pCreditDebtField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_40(IntPtr pCreditTransferField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_41(IntPtr pFundTransferDetailField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_42(IntPtr pPeripheryFundTransferDetailField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_43(IntPtr pFundTransferDetailField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_44(IntPtr pSecurityField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_45(IntPtr pEffectPriceMarketData);
  public delegate void SwigDelegateCQCValueAddProSpi_46(IntPtr pEffectVolumeMarketData);
  public delegate void SwigDelegateCQCValueAddProSpi_47(IntPtr pQueueingOrder, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_48(IntPtr pHistoryOrderField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_49(IntPtr pHistoryDeliveryField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_50(IntPtr pHistoryDepositApplyField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_51(IntPtr pHistoryMoneyDetailField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_52(IntPtr pHistoryMoneyInfoField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_53(IntPtr pHistoryVarietyHoldField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_54(IntPtr pHistoryOrderEX, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_55(IntPtr pHistoryTradeEX, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_56(IntPtr pHistoryDelivery, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_57(IntPtr pHistoryFundDetail, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_58(IntPtr pHistoryHold, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_59(IntPtr pHisShareProfit, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_60(IntPtr pHistoryOrderEXField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_61(IntPtr pHistoryTradeEXField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_62(IntPtr pHistoryCapitalField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_63(IntPtr pHistoryDeliveryField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_64(IntPtr pHistoryFundDetailField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_65(IntPtr pHistoryHoldField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_66(IntPtr pHisShareProfitField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_67(IntPtr pHistoryDebtInfoField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_68(IntPtr pCMoneyMarketDailyFIncome, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_69(IntPtr pInvestorNodePosStockField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_70(IntPtr pInvestorNodePosCreditField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_71(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_72(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_73(IntPtr pETFCalculation);
  public delegate void SwigDelegateCQCValueAddProSpi_74(IntPtr pETFCalculation, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  /// <summary>
  /// Slot 75: a single int. It is the only delegate with no pointer parameters besides slot 0.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_75(int nReason);
  public delegate void SwigDelegateCQCValueAddProSpi_76(IntPtr pShareholderAccount, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_77(IntPtr pRegionCodeListData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_78(IntPtr pRegionData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_79(IntPtr pRegionConstituentsInfo, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_80(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_81(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_82(IntPtr pRegionIndexData);
  public delegate void SwigDelegateCQCValueAddProSpi_83(IntPtr pConceptionCodeListData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_84(IntPtr pConceptionData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_85(IntPtr pConceptionConstituentsData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_86(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_87(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_88(IntPtr pConceptionIndexData);
  public delegate void SwigDelegateCQCValueAddProSpi_89(IntPtr pIndustryCodeListData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_90(IntPtr pIndustryData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_91(IntPtr pIndustryConstituentsData, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_92(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_93(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_94(IntPtr pIndustryIndexData);
  /// <summary>
  /// Slot 95: one pointer, request id and last flag, the shape shared by slots 96 and 107 to 118.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_95(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_96(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_97(IntPtr pStockHeaderData);
  public delegate void SwigDelegateCQCValueAddProSpi_98(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_99(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_100(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_101(IntPtr pIndexUpDownTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_102(IntPtr pIndexHottestTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_103(IntPtr pIndexHottestTopNDataField, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_104(IntPtr pIndexDayQuotationField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_105(IntPtr pIndustryIndexMinKDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_106(IntPtr pConceptionIndexMinKDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_107(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_108(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_109(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_110(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_111(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_112(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_113(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_114(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_115(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_116(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_117(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_118(IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_119(IntPtr pIndexRankNData);
  public delegate void SwigDelegateCQCValueAddProSpi_120(IntPtr pIndexRankNData);
  public delegate void SwigDelegateCQCValueAddProSpi_121(IntPtr pIndexRankNData);
  public delegate void SwigDelegateCQCValueAddProSpi_122(IntPtr pIndexRankNData);
  public delegate void SwigDelegateCQCValueAddProSpi_123(IntPtr pIndexRankNData);
  public delegate void SwigDelegateCQCValueAddProSpi_124(IntPtr pIndexRankNData);
  public delegate void SwigDelegateCQCValueAddProSpi_125(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_126(IntPtr pSpecificSecurity, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_127(IntPtr pStockIndexData);
  public delegate void SwigDelegateCQCValueAddProSpi_128(IntPtr pStockIndexMinKDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_129(IntPtr pAHRelatedSecuritiesField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_130(IntPtr pChinaMutualFundTrackingIndexField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  public delegate void SwigDelegateCQCValueAddProSpi_131(IntPtr pAShareMDStat, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_132(IntPtr pAShareByUpDownSection, IntPtr pRspInfo, int nRequestID, bool bIsLast);
  public delegate void SwigDelegateCQCValueAddProSpi_133(IntPtr pStockDayQuotationDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);
  /// <summary>
  /// Slot 134, the last delegate type. Adding a callback means adding
  /// SwigDelegateCQCValueAddProSpi_135 here.
  /// </summary>
  public delegate void SwigDelegateCQCValueAddProSpi_134(IntPtr pChinaClosedFundDataField, IntPtr pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast);

  /// <summary>
  /// Holds the delegate given to native code for slot 0. Keeping it in an instance field keeps the
  /// delegate reachable as long as this wrapper is, which a function pointer taken from a
  /// marshalled delegate needs in order to stay callable. It stays null when OnFrontConnected is
  /// not overridden, and null is what director_connect receives.
  /// </summary>
  private SwigDelegateCQCValueAddProSpi_0 swigDelegate0;
  /// <summary>
  /// Slot 1 field, assigned only in SwigDirectorConnect and never reassigned, so the native pointer
  /// registered there stays valid.
  /// </summary>
  private SwigDelegateCQCValueAddProSpi_1 swigDelegate1;
  private SwigDelegateCQCValueAddProSpi_2 swigDelegate2;
  private SwigDelegateCQCValueAddProSpi_3 swigDelegate3;
  private SwigDelegateCQCValueAddProSpi_4 swigDelegate4;
  private SwigDelegateCQCValueAddProSpi_5 swigDelegate5;
  private SwigDelegateCQCValueAddProSpi_6 swigDelegate6;
  private SwigDelegateCQCValueAddProSpi_7 swigDelegate7;
  private SwigDelegateCQCValueAddProSpi_8 swigDelegate8;
  private SwigDelegateCQCValueAddProSpi_9 swigDelegate9;
  private SwigDelegateCQCValueAddProSpi_10 swigDelegate10;
  private SwigDelegateCQCValueAddProSpi_11 swigDelegate11;
  private SwigDelegateCQCValueAddProSpi_12 swigDelegate12;
  private SwigDelegateCQCValueAddProSpi_13 swigDelegate13;
  private SwigDelegateCQCValueAddProSpi_14 swigDelegate14;
  private SwigDelegateCQCValueAddProSpi_15 swigDelegate15;
  private SwigDelegateCQCValueAddProSpi_16 swigDelegate16;
  private SwigDelegateCQCValueAddProSpi_17 swigDelegate17;
  private SwigDelegateCQCValueAddProSpi_18 swigDelegate18;
  private SwigDelegateCQCValueAddProSpi_19 swigDelegate19;
  private SwigDelegateCQCValueAddProSpi_20 swigDelegate20;
  private SwigDelegateCQCValueAddProSpi_21 swigDelegate21;
  private SwigDelegateCQCValueAddProSpi_22 swigDelegate22;
  private SwigDelegateCQCValueAddProSpi_23 swigDelegate23;
  private SwigDelegateCQCValueAddProSpi_24 swigDelegate24;
  private SwigDelegateCQCValueAddProSpi_25 swigDelegate25;
  private SwigDelegateCQCValueAddProSpi_26 swigDelegate26;
  private SwigDelegateCQCValueAddProSpi_27 swigDelegate27;
  private SwigDelegateCQCValueAddProSpi_28 swigDelegate28;
  private SwigDelegateCQCValueAddProSpi_29 swigDelegate29;
  private SwigDelegateCQCValueAddProSpi_30 swigDelegate30;
  private SwigDelegateCQCValueAddProSpi_31 swigDelegate31;
  private SwigDelegateCQCValueAddProSpi_32 swigDelegate32;
  private SwigDelegateCQCValueAddProSpi_33 swigDelegate33;
  private SwigDelegateCQCValueAddProSpi_34 swigDelegate34;
  private SwigDelegateCQCValueAddProSpi_35 swigDelegate35;
  private SwigDelegateCQCValueAddProSpi_36 swigDelegate36;
  private SwigDelegateCQCValueAddProSpi_37 swigDelegate37;
  private SwigDelegateCQCValueAddProSpi_38 swigDelegate38;
  private SwigDelegateCQCValueAddProSpi_39 swigDelegate39;
  private SwigDelegateCQCValueAddProSpi_40 swigDelegate40;
  private SwigDelegateCQCValueAddProSpi_41 swigDelegate41;
  private SwigDelegateCQCValueAddProSpi_42 swigDelegate42;
  private SwigDelegateCQCValueAddProSpi_43 swigDelegate43;
  private SwigDelegateCQCValueAddProSpi_44 swigDelegate44;
  private SwigDelegateCQCValueAddProSpi_45 swigDelegate45;
  private SwigDelegateCQCValueAddProSpi_46 swigDelegate46;
  private SwigDelegateCQCValueAddProSpi_47 swigDelegate47;
  private SwigDelegateCQCValueAddProSpi_48 swigDelegate48;
  private SwigDelegateCQCValueAddProSpi_49 swigDelegate49;
  private SwigDelegateCQCValueAddProSpi_50 swigDelegate50;
  private SwigDelegateCQCValueAddProSpi_51 swigDelegate51;
  private SwigDelegateCQCValueAddProSpi_52 swigDelegate52;
  private SwigDelegateCQCValueAddProSpi_53 swigDelegate53;
  private SwigDelegateCQCValueAddProSpi_54 swigDelegate54;
  private SwigDelegateCQCValueAddProSpi_55 swigDelegate55;
  private SwigDelegateCQCValueAddProSpi_56 swigDelegate56;
  private SwigDelegateCQCValueAddProSpi_57 swigDelegate57;
  private SwigDelegateCQCValueAddProSpi_58 swigDelegate58;
  private SwigDelegateCQCValueAddProSpi_59 swigDelegate59;
  private SwigDelegateCQCValueAddProSpi_60 swigDelegate60;
  private SwigDelegateCQCValueAddProSpi_61 swigDelegate61;
  private SwigDelegateCQCValueAddProSpi_62 swigDelegate62;
  private SwigDelegateCQCValueAddProSpi_63 swigDelegate63;
  private SwigDelegateCQCValueAddProSpi_64 swigDelegate64;
  private SwigDelegateCQCValueAddProSpi_65 swigDelegate65;
  private SwigDelegateCQCValueAddProSpi_66 swigDelegate66;
  private SwigDelegateCQCValueAddProSpi_67 swigDelegate67;
  private SwigDelegateCQCValueAddProSpi_68 swigDelegate68;
  private SwigDelegateCQCValueAddProSpi_69 swigDelegate69;
  private SwigDelegateCQCValueAddProSpi_70 swigDelegate70;
  private SwigDelegateCQCValueAddProSpi_71 swigDelegate71;
  private SwigDelegateCQCValueAddProSpi_72 swigDelegate72;
  private SwigDelegateCQCValueAddProSpi_73 swigDelegate73;
  private SwigDelegateCQCValueAddProSpi_74 swigDelegate74;
  /// <summary>
  /// Slot 75 field, for the disconnect callback.
  /// </summary>
  private SwigDelegateCQCValueAddProSpi_75 swigDelegate75;
  private SwigDelegateCQCValueAddProSpi_76 swigDelegate76;
  private SwigDelegateCQCValueAddProSpi_77 swigDelegate77;
  private SwigDelegateCQCValueAddProSpi_78 swigDelegate78;
  private SwigDelegateCQCValueAddProSpi_79 swigDelegate79;
  private SwigDelegateCQCValueAddProSpi_80 swigDelegate80;
  private SwigDelegateCQCValueAddProSpi_81 swigDelegate81;
  private SwigDelegateCQCValueAddProSpi_82 swigDelegate82;
  private SwigDelegateCQCValueAddProSpi_83 swigDelegate83;
  private SwigDelegateCQCValueAddProSpi_84 swigDelegate84;
  private SwigDelegateCQCValueAddProSpi_85 swigDelegate85;
  private SwigDelegateCQCValueAddProSpi_86 swigDelegate86;
  private SwigDelegateCQCValueAddProSpi_87 swigDelegate87;
  private SwigDelegateCQCValueAddProSpi_88 swigDelegate88;
  private SwigDelegateCQCValueAddProSpi_89 swigDelegate89;
  private SwigDelegateCQCValueAddProSpi_90 swigDelegate90;
  private SwigDelegateCQCValueAddProSpi_91 swigDelegate91;
  private SwigDelegateCQCValueAddProSpi_92 swigDelegate92;
  private SwigDelegateCQCValueAddProSpi_93 swigDelegate93;
  private SwigDelegateCQCValueAddProSpi_94 swigDelegate94;
  private SwigDelegateCQCValueAddProSpi_95 swigDelegate95;
  private SwigDelegateCQCValueAddProSpi_96 swigDelegate96;
  private SwigDelegateCQCValueAddProSpi_97 swigDelegate97;
  private SwigDelegateCQCValueAddProSpi_98 swigDelegate98;
  private SwigDelegateCQCValueAddProSpi_99 swigDelegate99;
  private SwigDelegateCQCValueAddProSpi_100 swigDelegate100;
  private SwigDelegateCQCValueAddProSpi_101 swigDelegate101;
  private SwigDelegateCQCValueAddProSpi_102 swigDelegate102;
  private SwigDelegateCQCValueAddProSpi_103 swigDelegate103;
  private SwigDelegateCQCValueAddProSpi_104 swigDelegate104;
  private SwigDelegateCQCValueAddProSpi_105 swigDelegate105;
  private SwigDelegateCQCValueAddProSpi_106 swigDelegate106;
  private SwigDelegateCQCValueAddProSpi_107 swigDelegate107;
  private SwigDelegateCQCValueAddProSpi_108 swigDelegate108;
  private SwigDelegateCQCValueAddProSpi_109 swigDelegate109;
  private SwigDelegateCQCValueAddProSpi_110 swigDelegate110;
  private SwigDelegateCQCValueAddProSpi_111 swigDelegate111;
  private SwigDelegateCQCValueAddProSpi_112 swigDelegate112;
  private SwigDelegateCQCValueAddProSpi_113 swigDelegate113;
  private SwigDelegateCQCValueAddProSpi_114 swigDelegate114;
  private SwigDelegateCQCValueAddProSpi_115 swigDelegate115;
  private SwigDelegateCQCValueAddProSpi_116 swigDelegate116;
  private SwigDelegateCQCValueAddProSpi_117 swigDelegate117;
  private SwigDelegateCQCValueAddProSpi_118 swigDelegate118;
  private SwigDelegateCQCValueAddProSpi_119 swigDelegate119;
  private SwigDelegateCQCValueAddProSpi_120 swigDelegate120;
  private SwigDelegateCQCValueAddProSpi_121 swigDelegate121;
  private SwigDelegateCQCValueAddProSpi_122 swigDelegate122;
  private SwigDelegateCQCValueAddProSpi_123 swigDelegate123;
  private SwigDelegateCQCValueAddProSpi_124 swigDelegate124;
  private SwigDelegateCQCValueAddProSpi_125 swigDelegate125;
  private SwigDelegateCQCValueAddProSpi_126 swigDelegate126;
  private SwigDelegateCQCValueAddProSpi_127 swigDelegate127;
  private SwigDelegateCQCValueAddProSpi_128 swigDelegate128;
  private SwigDelegateCQCValueAddProSpi_129 swigDelegate129;
  private SwigDelegateCQCValueAddProSpi_130 swigDelegate130;
  private SwigDelegateCQCValueAddProSpi_131 swigDelegate131;
  private SwigDelegateCQCValueAddProSpi_132 swigDelegate132;
  private SwigDelegateCQCValueAddProSpi_133 swigDelegate133;
  /// <summary>
  /// Slot 134 field, the last one passed to director_connect.
  /// </summary>
  private SwigDelegateCQCValueAddProSpi_134 swigDelegate134;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod compares with exact equality. Array N must
  /// list OnX's parameter types in declaration order. This empty array means only a parameterless
  /// OnFrontConnected override is recognised. The arrays are static and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Slot 1 list: login field, response info, int, bool. Changing OnRspUserLogin's signature
  /// without updating this array stops its override from being detected.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CQCVDRspUserLoginField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(CQCVDTradingAccountField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Slot 3 list, a single field type, as for every Rtn callback.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(CQCVDTradingAccountField) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(CQCVDCreditTradingAccountField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(CQCVDCreditTradingAccountField) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(CQCVDOptionTradingAccountField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(CQCVDOptionTradingAccountField) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(CQCVDCreditInvestorRealTimeCreditInfoField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(CQCVDCreditInvestorRealTimeCreditInfoField) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(CQCVDCreditInvestorCreditInfoField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(CQCVDPositionField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(CQCVDPositionField) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(CQCVDCreditPositionField) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(CQCVDCreditPositionField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(CQCVDOptionPositionField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(CQCVDOptionPositionField) };
  /// <summary>
  /// Slot 17 list, with the two trailing bool entries of a paged callback.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(CQCVDHistoryCapitalField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(CQCVDPrematurityRepoOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(CQCVDCreditCustLastDayDebtField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(CQCVDOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Slot 21 list, identical to slot 20's list apart from the extra bool.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(CQCVDOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(CQCVDOrderField) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(CQCVDCreditOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(CQCVDCreditOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(CQCVDCreditOrderField) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(CQCVDOptionOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(CQCVDOptionOrderField) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(CQCVDTradeField) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(CQCVDTradeField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(CQCVDTradeField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(CQCVDFundTransferDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(CQCVDPeripheryFundTransferDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(CQCVDShareholderAccountField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(CQCVDCreditTradeField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(CQCVDCreditTradeField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(CQCVDCreditTradeField) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(CQCVDOptionTradeField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(CQCVDOptionTradeField) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(CQCVDCreditCreditDebtField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(CQCVDCreditCreditTransferField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(CQCVDCreditFundTransferDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(CQCVDCreditPeripheryFundTransferDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(CQCVDOptionFundTransferDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(CQCVDOptionSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(CQCVDEffectPriceMarketDataField) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(CQCVDEffectVolumeMarketDataField) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(CQCVDQueueingOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(CQCVDOptionHistoryOrderField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(CQCVDOptionHistoryDeliveryField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(CQCVDOptionHistoryDepositApplyField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(CQCVDOptionHistoryMoneyDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(CQCVDOptionHistoryMoneyInfoField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(CQCVDOptionHistoryVarietyHoldField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(CQCVDHistoryOrderEXField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(CQCVDHistoryTradeEXField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(CQCVDHistoryDeliveryField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(CQCVDHistoryFundDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(CQCVDHistoryHoldField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(CQCVDHisShareProfitField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes60 = new Type[] { typeof(CQCVDCreditHistoryOrderEXField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(CQCVDCreditHistoryTradeEXField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(CQCVDCreditHistoryCapitalField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(CQCVDCreditHistoryDeliveryField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(CQCVDCreditHistoryFundDetailField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(CQCVDCreditHistoryHoldField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  /// <summary>
  /// Slot 66 list has four entries. An override with the paged five-parameter shape would not match
  /// it.
  /// </summary>
  private static Type[] swigMethodTypes66 = new Type[] { typeof(CQCVDCreditHisShareProfitField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes67 = new Type[] { typeof(CQCVDCreditHistoryDebtInfoField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes68 = new Type[] { typeof(CQCVDCMoneyMarketDailyFIncomeField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes69 = new Type[] { typeof(CQCVDInvestorNodePosStockField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(CQCVDInvestorNodePosCreditField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes73 = new Type[] { typeof(CQCVDETFCalculationField) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(CQCVDETFCalculationField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Slot 75 list holds typeof(int) only, so an override of OnFrontDisconnected must take exactly
  /// int.
  /// </summary>
  private static Type[] swigMethodTypes75 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes76 = new Type[] { typeof(CQCVDCreditShareholderAccountField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes77 = new Type[] { typeof(CQCVDRegionCodeListDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(CQCVDRegionDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(CQCVDRegionConstituentsDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes80 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(CQCVDRegionIndexDataField) };
  private static Type[] swigMethodTypes83 = new Type[] { typeof(CQCVDConceptionCodeListDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes84 = new Type[] { typeof(CQCVDConceptionDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes85 = new Type[] { typeof(CQCVDConceptionConstituentsDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes86 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes87 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes88 = new Type[] { typeof(CQCVDConceptionIndexDataField) };
  private static Type[] swigMethodTypes89 = new Type[] { typeof(CQCVDIndustryCodeListDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes90 = new Type[] { typeof(CQCVDIndustryDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes91 = new Type[] { typeof(CQCVDIndustryConstituentsDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes92 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes93 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes94 = new Type[] { typeof(CQCVDIndustryIndexDataField) };
  /// <summary>
  /// Slot 95 list has no data field type. Slots 96 and 107 to 118 hold identical lists, and method
  /// names alone separate them.
  /// </summary>
  private static Type[] swigMethodTypes95 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes96 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes97 = new Type[] { typeof(CQCVDStockHeaderDataField) };
  private static Type[] swigMethodTypes98 = new Type[] { typeof(CQCVDIndexUpDownTopNDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes99 = new Type[] { typeof(CQCVDIndexUpDownTopNDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes100 = new Type[] { typeof(CQCVDIndexUpDownTopNDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes101 = new Type[] { typeof(CQCVDIndexUpDownTopNDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes102 = new Type[] { typeof(CQCVDIndexHottestTopNDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes103 = new Type[] { typeof(CQCVDIndexHottestTopNDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes104 = new Type[] { typeof(CQCVDIndexDayQuotationField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes105 = new Type[] { typeof(CQCVDIndustryIndexMinKDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes106 = new Type[] { typeof(CQCVDConceptionIndexMinKDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes107 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes108 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes109 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes110 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes111 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes112 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes113 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes114 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes115 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes116 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes117 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes118 = new Type[] { typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Slot 119 list, one of six identical single-element lists at slots 119 to 124.
  /// </summary>
  private static Type[] swigMethodTypes119 = new Type[] { typeof(CQCVDIndexRankNDataField) };
  private static Type[] swigMethodTypes120 = new Type[] { typeof(CQCVDIndexRankNDataField) };
  private static Type[] swigMethodTypes121 = new Type[] { typeof(CQCVDIndexRankNDataField) };
  private static Type[] swigMethodTypes122 = new Type[] { typeof(CQCVDIndexRankNDataField) };
  private static Type[] swigMethodTypes123 = new Type[] { typeof(CQCVDIndexRankNDataField) };
  private static Type[] swigMethodTypes124 = new Type[] { typeof(CQCVDIndexRankNDataField) };
  private static Type[] swigMethodTypes125 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes126 = new Type[] { typeof(CQCVDSpecificSecurityField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes127 = new Type[] { typeof(CQCVDStockIndexDataField) };
  private static Type[] swigMethodTypes128 = new Type[] { typeof(CQCVDStockIndexMinKDataField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes129 = new Type[] { typeof(CQCVDAHRelatedSecuritiesField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes130 = new Type[] { typeof(CQCVDChinaMutualFundTrackingIndexField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes131 = new Type[] { typeof(CQCVDAShareMDStatField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes132 = new Type[] { typeof(CQCVDAShareByUpDownSectionField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes133 = new Type[] { typeof(CQCVDStockDayQuotationField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
  /// <summary>
  /// Slot 134 list, the last entry. A new callback needs swigMethodTypes135 alongside its delegate
  /// type and field.
  /// </summary>
  private static Type[] swigMethodTypes134 = new Type[] { typeof(CQCVDChinaClosedFundField), typeof(CQCVDRspInfoField), typeof(int), typeof(bool), typeof(bool) };
}

}
