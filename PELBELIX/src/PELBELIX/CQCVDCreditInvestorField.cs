/*
 * Wraps one unmanaged record behind a managed object. Every property reads or writes a field of
 * that record through static calls on pelbelixPINVOKE, so no field value is kept on the managed
 * side. swigCPtr holds the record's pointer, and swigCMemOwn says whether this object must delete
 * the record. The public constructor allocates a record and owns it, while the internal one adopts
 * a pointer with whatever ownership the caller states. Dispose, the finalizer and swigRelease all
 * end with a zero pointer, and only an owning wrapper deletes the record, so every property has to
 * be used before any of them runs.
 */
using System;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditInvestorField : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, which keeps the wrapper reachable until each
  /// native call returns; without it the finalizer could delete the record while a call is still
  /// using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the record; it is cleared before the
  /// delete or the hand-off, so this wrapper deletes a given record at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing pointer. With cMemoryOwn false the wrapper only views memory that is freed
  /// elsewhere, and Dispose then just forgets the pointer without deleting anything.
  /// </summary>
  internal CQCVDCreditInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Supplies the handle to pass into native calls; a null wrapper becomes a zero handle instead of
  /// throwing, so a null argument can be passed through as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the record to the caller: the flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting, and the saved original handle is returned. Example: an owning wrapper
  /// on pointer P returns P and is left empty, a non-owning wrapper throws, and null yields a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditInvestorField obj) {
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
  /// Runs only when Dispose was never called and the object is collected; it deletes an owned
  /// record that would otherwise never be freed.
  /// </summary>
  ~CQCVDCreditInvestorField() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the record now and suppresses finalization, since afterwards the handle is zero and
  /// the finalizer would have nothing left to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) stops two concurrent calls from both seeing a live handle and deleting twice. Trace
  /// for an owning wrapper: the first call clears the flag, deletes, and zeroes the handle, and a
  /// second call sees zero and does nothing. A non-owning wrapper skips the delete but is still
  /// zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditInvestorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Each string property goes straight to the record on every access. Because .NET strings are
  /// immutable, a value already read does not change when the record is written later, so read the
  /// property again to see new data.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// The setter passes value on unchanged; this class checks neither length nor format, so any
  /// limit on what the field accepts is applied outside it.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }
  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// char properties move a single character to and from the record. The getter returns a copy, so
  /// changing a local variable has no effect until it is assigned back through the setter.
  /// </summary>
  public char InvestorType {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_InvestorType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_InvestorType_get(swigCPtr);
      return ret;
    } 
  }
  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }
  public char IdCardType {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }
  public string IdCardNo {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_IdCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_IdCardNo_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// OpenDate and CloseDate are plain strings here; nothing in this class parses them or checks
  /// that one comes before the other.
  /// </summary>
  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }
  public string CloseDate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_CloseDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_CloseDate_get(swigCPtr);
      return ret;
    } 
  }
  public char TradingStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_TradingStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_TradingStatus_get(swigCPtr);
      return ret;
    } 
  }
  public string Operways {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Operways_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Operways_get(swigCPtr);
      return ret;
    } 
  }
  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Mobile_get(swigCPtr);
      return ret;
    } 
  }
  public string Telephone {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Telephone_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Telephone_get(swigCPtr);
      return ret;
    } 
  }
  public string Email {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Email_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Email_get(swigCPtr);
      return ret;
    } 
  }
  public string Fax {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Fax_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Fax_get(swigCPtr);
      return ret;
    } 
  }
  public string Address {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Address_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Address_get(swigCPtr);
      return ret;
    } 
  }
  public string ZipCode {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_ZipCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_ZipCode_get(swigCPtr);
      return ret;
    } 
  }
  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_Remark_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_Remark_get(swigCPtr);
      return ret;
    } 
  }
  public string FeeTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_FeeTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_FeeTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public string MarginRateTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_MarginRateTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_MarginRateTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public string ConversionRateTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_ConversionRateTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_ConversionRateTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public string CollateralRiskParamTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_CollateralRiskParamTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_CollateralRiskParamTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public string InterestRateTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_InterestRateTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_InterestRateTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public string RiskParamTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_RiskParamTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_RiskParamTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public string BusinessScaleConcentrationParamTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_BusinessScaleConcentrationParamTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_BusinessScaleConcentrationParamTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public char AMLLevel {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_AMLLevel_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_AMLLevel_get(swigCPtr);
      return ret;
    } 
  }
  public char PlanType {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_PlanType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_PlanType_get(swigCPtr);
      return ret;
    } 
  }
  public string BenefitInterestRateTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_BenefitInterestRateTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_BenefitInterestRateTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public char PrePlanType {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_PrePlanType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_PrePlanType_get(swigCPtr);
      return ret;
    } 
  }
  public string SwitchSmartPlanDate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_SwitchSmartPlanDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_SwitchSmartPlanDate_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// This int is not turned into a bool here, so callers compare against whatever numbers the
  /// record uses rather than relying on true or false.
  /// </summary>
  public int AllowSelfSwitchPlan {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_AllowSelfSwitchPlan_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorField_AllowSelfSwitchPlan_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// The count is stored as given; no lower or upper bound is enforced in this class, so a negative
  /// value is passed on as it is.
  /// </summary>
  public int SelfSwitchPlanCnt {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_SelfSwitchPlanCnt_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorField_SelfSwitchPlanCnt_get(swigCPtr);
      return ret;
    } 
  }
  public string CirculateAssetRateTemplateID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_CirculateAssetRateTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_CirculateAssetRateTemplateID_get(swigCPtr);
      return ret;
    } 
  }
  public int AllowMoveFund {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_AllowMoveFund_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorField_AllowMoveFund_get(swigCPtr);
      return ret;
    } 
  }
  public int AllowTransferFund {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_AllowTransferFund_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorField_AllowTransferFund_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// bChannel is an int like the other numeric fields, and the property adds no checks of its own.
  /// </summary>
  public int bChannel {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_bChannel_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorField_bChannel_get(swigCPtr);
      return ret;
    } 
  }
  public char ProfInvestorType {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_ProfInvestorType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorField_ProfInvestorType_get(swigCPtr);
      return ret;
    } 
  }
  public int CheckBuyIndicator {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_CheckBuyIndicator_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditInvestorField_CheckBuyIndicator_get(swigCPtr);
      return ret;
    } 
  }
  /// <summary>
  /// Like every accessor, this reads swigCPtr at the moment of the call, so it must not be used
  /// after Dispose or swigRelease, both of which replace the handle with a zero one.
  /// </summary>
  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// Allocates a fresh record through new_CQCVDCreditInvestorField and marks it owned (true), so
/// Dispose or the finalizer deletes it; a using block releases it promptly instead of waiting for
/// collection.
/// </summary>
public CQCVDCreditInvestorField() : this(pelbelixPINVOKE.new_CQCVDCreditInvestorField(), true) {
}

}

}
