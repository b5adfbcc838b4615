/*
 * Wraps one native ESG stock-index record so managed code can read and write its fields through a
 * pointer, without keeping a managed copy. Each instance holds a native pointer plus a flag saying
 * whether this wrapper must free it. The public parameterless constructor allocates a fresh native
 * record and takes ownership. Every property getter and setter passes that pointer to a matching
 * native accessor in pelbelixPINVOKE. Dispose, the finalizer and swigRelease share the pointer and
 * the flag, so that the native delete runs at most once per wrapper and only while the wrapper
 * owns the memory.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A thin handle over native memory: every property forwards to the native object on each access,
/// so values read here always reflect the native state at that moment, and nothing is cached on the
/// managed side.
/// </summary>
public class CQCVDEsgStockIndexValueField : IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef whose wrapper is this instance, which keeps the instance
  /// reachable until a native call using it returns. After Dispose it becomes a zero handle, and
  /// properties then pass a zero pointer without any check in this class.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// deleting, and swigRelease clears it when handing ownership away. It is protected so a derived
  /// wrapper can see or adjust ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only when no other code will free it,
  /// or the native delete can run twice. Pass false for a pointer borrowed from elsewhere, which
  /// Dispose will then drop without deleting.
  /// </summary>
  internal CQCVDEsgStockIndexValueField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef pairs the pointer with this wrapper so the garbage collector cannot finalize
    // the wrapper, and delete the memory, while a native call is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this object to native calls. A null wrapper maps to a zero
  /// handle, so callers can pass null without a NullReferenceException here. The returned handle is
  /// still tied to the wrapper, so it is only meaningful while that wrapper is alive and
  /// undisposed.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDEsgStockIndexValueField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller and retires the wrapper. Afterward the caller must
  /// arrange for the native object to be deleted, because this wrapper will no longer do so.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDEsgStockIndexValueField obj) {
    if (obj != null) {
      // Releasing a pointer the wrapper does not own would let two parties believe they may delete
      // it, so that case throws instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose runs. Dispose then zeroes the stored handle without
      // calling the native delete, leaving the memory alive for the new owner.
      obj.swigCMemOwn = false;
      // The captured ptr still holds the original address, even though the wrapper's own handle is
      // now zero. The wrapper is unusable from here on.
      obj.Dispose();
      return ptr;
    } else {
      // A null argument yields a zero handle rather than throwing, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. In that case
  /// an owned native record is still freed, but on the finalizer thread and at an unpredictable
  /// time.
  /// </summary>
  ~CQCVDEsgStockIndexValueField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already done the cleanup, so finalization is skipped. This avoids a second pass
    // through Dispose(false), which would find a zero handle anyway.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted, so explicit disposal and finalization follow exactly
  /// the same path. Repeated calls are harmless, because after the first call the handle is zero
  /// and the body is skipped.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so that two threads disposing the same wrapper cannot both see a
    // non-zero handle and delete it twice. Outside code that locks on this wrapper will contend
    // with disposal.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, or was built around a
      // null pointer. Nothing is done in those cases.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so no later path through this method
          // will attempt the delete again, even if the native call does not return normally.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEsgStockIndexValueField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned. A borrowed pointer is
        // therefore forgotten but not freed, and stays the responsibility of whoever owns it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every string property in this class follows the same pattern: set hands the value to the
  /// native setter, and get asks the native getter and returns its result. Because nothing is
  /// stored on the managed side, each read crosses into native code again, so read a value once
  /// into a local variable when it is used many times.
  /// </summary>
  public string EsgRatingDate {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EsgRatingDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EsgRatingDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The same native-backed string pattern as EsgRatingDate, for the stock code field.
  /// </summary>
  public string StockCode {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as a string rather than a number, so this class performs no parsing or range checking.
  /// Any conversion to a numeric score is left to the caller, who must handle text that does not
  /// parse.
  /// </summary>
  public string EsgScore {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EsgScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EsgScore_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The overall rating companion to EsgScore, also plain text passed straight through to and from
  /// the native record.
  /// </summary>
  public string EsgRate {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EsgRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EsgRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The first of three score and rate pairs, here, at SScore and at GScore. Each pair uses its own
  /// native accessors, and the wrapper does not derive one value from another or from EsgScore.
  /// </summary>
  public string EScore {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_EScore_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The rate half of the first pair, stored independently of EScore. Setting one does not update
  /// the other here.
  /// </summary>
  public string ERate {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_ERate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_ERate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The second score and rate pair starts here, with the same pass-through behaviour as EScore.
  /// </summary>
  public string SScore {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_SScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_SScore_get(swigCPtr);
      return ret;
    } 
  }

  public string SRate {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_SRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_SRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The third score and rate pair, again independent strings with no link to the overall EsgScore
  /// computed in this class.
  /// </summary>
  public string GScore {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_GScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_GScore_get(swigCPtr);
      return ret;
    } 
  }

  public string GRate {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_GRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_GRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// From here on, the Stock-prefixed indicator properties all repeat the same get and set
  /// forwarding, each bound to its own pair of native accessor functions. Adding a field means
  /// adding a matching accessor pair in pelbelixPINVOKE with the exact name pattern.
  /// </summary>
  public string StockClimateChange {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockClimateChange_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockClimateChange_get(swigCPtr);
      return ret;
    } 
  }

  public string StockResourceUtilization {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockResourceUtilization_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockResourceUtilization_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalPollution {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalPollution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalPollution_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalFriendly {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalFriendly_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalFriendly_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHumanCapital {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHumanCapital_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHumanCapital_get(swigCPtr);
      return ret;
    } 
  }

  public string StockProductResponsibility {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockProductResponsibility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockProductResponsibility_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSupplier {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSupplier_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSupplier_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSocialContribution {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSocialContribution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSocialContribution_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Has a near-namesake, StockDataSecurityPrivacy, further down. The two call different native
  /// accessors, and this wrapper does not keep them in step.
  /// </summary>
  public string StockDataSecurityPrivacyBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockDataSecurityPrivacyBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockDataSecurityPrivacyBranch_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Pairs with StockShareholderInterest below, which uses a differently cased name and separate
  /// accessors. Do not treat them as the same value when editing.
  /// </summary>
  public string StockShareHolderInterestBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockShareHolderInterestBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockShareHolderInterestBranch_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGovernanceStructure {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGovernanceStructure_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGovernanceStructure_get(swigCPtr);
      return ret;
    } 
  }

  public string StockInfoDisclosureQuality {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockInfoDisclosureQuality_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockInfoDisclosureQuality_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGovernanceRisk {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGovernanceRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGovernanceRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockExternalSanction, further down, has its own accessor pair. Values written here are not
  /// mirrored there by this class.
  /// </summary>
  public string StockExternalSanctionBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockExternalSanctionBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockExternalSanctionBranch_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Likewise separate from StockBusinessEthics below, with its own native accessors.
  /// </summary>
  public string StockBusinessEthicsBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockBusinessEthicsBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockBusinessEthicsBranch_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCarbonEmission {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockCarbonEmission_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockCarbonEmission_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRoadmapToNetZero {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRoadmapToNetZero_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRoadmapToNetZero_get(swigCPtr);
      return ret;
    } 
  }

  public string StockResponseToClimateChange {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockResponseToClimateChange_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockResponseToClimateChange_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSpongeCity {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSpongeCity_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSpongeCity_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenFinance {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenFinance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenFinance_get(swigCPtr);
      return ret;
    } 
  }

  public string StockLandUseBiodiversity {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockLandUseBiodiversity_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockLandUseBiodiversity_get(swigCPtr);
      return ret;
    } 
  }

  public string StockWaterConsumption {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockWaterConsumption_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockWaterConsumption_get(swigCPtr);
      return ret;
    } 
  }

  public string StockMaterialConsumption {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockMaterialConsumption_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockMaterialConsumption_get(swigCPtr);
      return ret;
    } 
  }

  public string StockIndustryEmission {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockIndustryEmission_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockIndustryEmission_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHazardousWaste {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHazardousWaste_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHazardousWaste_get(swigCPtr);
      return ret;
    } 
  }

  public string StockElectronicWaste {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockElectronicWaste_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockElectronicWaste_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRenewableEnergy {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRenewableEnergy_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRenewableEnergy_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenBuilding {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenBuilding_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenBuilding_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenFactory {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenFactory_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenFactory_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSustainableCertification {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSustainableCertification_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSustainableCertification_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenSupplyChain {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenSupplyChain_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGreenSupplyChain_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalPenalties {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalPenalties_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEnvironmentalPenalties_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHealthSafety {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHealthSafety_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHealthSafety_get(swigCPtr);
      return ret;
    } 
  }

  public string StockIncentiveDevelopment {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockIncentiveDevelopment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockIncentiveDevelopment_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEmployeeRelation {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEmployeeRelation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEmployeeRelation_get(swigCPtr);
      return ret;
    } 
  }

  public string StockQualityCertification {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockQualityCertification_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockQualityCertification_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRecall {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRecall_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRecall_get(swigCPtr);
      return ret;
    } 
  }

  public string StockComplaint {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockComplaint_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockComplaint_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSupplierRiskManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSupplierRiskManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSupplierRiskManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSupplierRelation {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSupplierRelation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockSupplierRelation_get(swigCPtr);
      return ret;
    } 
  }

  public string StockInclusive {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockInclusive_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockInclusive_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCommunityInvestment {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockCommunityInvestment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockCommunityInvestment_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEmployment {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEmployment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEmployment_get(swigCPtr);
      return ret;
    } 
  }

  public string StockTechnologyInnovation {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockTechnologyInnovation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockTechnologyInnovation_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The non-Branch counterpart of StockDataSecurityPrivacyBranch. Each name reaches a different
  /// native accessor.
  /// </summary>
  public string StockDataSecurityPrivacy {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockDataSecurityPrivacy_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockDataSecurityPrivacy_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Note the lower-case h, unlike StockShareHolderInterestBranch. Property names must match the
  /// native accessor names exactly, so renaming one side alone breaks the binding.
  /// </summary>
  public string StockShareholderInterest {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockShareholderInterest_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockShareholderInterest_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGovernance {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGovernance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockGovernance_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRiskManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRiskManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockRiskManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string StockBoardStructure {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockBoardStructure_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockBoardStructure_get(swigCPtr);
      return ret;
    } 
  }

  public string StockManagementStable {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockManagementStable_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockManagementStable_get(swigCPtr);
      return ret;
    } 
  }

  public string StockExternalAssurance {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockExternalAssurance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockExternalAssurance_get(swigCPtr);
      return ret;
    } 
  }

  public string StockInfoDisclosureCredibility {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockInfoDisclosureCredibility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockInfoDisclosureCredibility_get(swigCPtr);
      return ret;
    } 
  }

  public string StockMajorShareHolderBehavior {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockMajorShareHolderBehavior_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockMajorShareHolderBehavior_get(swigCPtr);
      return ret;
    } 
  }

  public string StockDebtServicingAbility {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockDebtServicingAbility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockDebtServicingAbility_get(swigCPtr);
      return ret;
    } 
  }

  public string StockLawsuit {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockLawsuit_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockLawsuit_get(swigCPtr);
      return ret;
    } 
  }

  public string StockTaxTransparency {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockTaxTransparency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockTaxTransparency_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Independent of StockExternalSanctionBranch above, as with the other Branch pairs.
  /// </summary>
  public string StockExternalSanction {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockExternalSanction_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockExternalSanction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Independent of StockBusinessEthicsBranch above.
  /// </summary>
  public string StockBusinessEthics {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockBusinessEthics_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockBusinessEthics_get(swigCPtr);
      return ret;
    } 
  }

  public string StockAntiCorruption {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockAntiCorruption_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockAntiCorruption_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A separate field from StockMajorShareHolderBehavior, reached through distinct accessors.
  /// </summary>
  public string StockHolderBehavior {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHolderBehavior_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockHolderBehavior_get(swigCPtr);
      return ret;
    } 
  }

  public string StockNegativeBusiness {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockNegativeBusiness_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockNegativeBusiness_get(swigCPtr);
      return ret;
    } 
  }

  public string StockIllegalEvent {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockIllegalEvent_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockIllegalEvent_get(swigCPtr);
      return ret;
    } 
  }

  public string StockOverExpansion {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockOverExpansion_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockOverExpansion_get(swigCPtr);
      return ret;
    } 
  }

  public string StockFinancialForgery {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockFinancialForgery_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockFinancialForgery_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is the last of the string indicator fields. The int-valued properties that follow pass
  /// their values across the native boundary directly, without any text conversion.
  /// </summary>
  public string StockEsgTailRisk {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEsgTailRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_StockEsgTailRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An integer rather than text, so no string conversion happens in either direction. This wrapper
  /// imposes no range, so negative or out-of-range page numbers pass through unchanged.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Also an integer passed directly to and from the native record. Nothing here checks that
  /// PageLocate does not exceed PageTotal, so callers paging through results must enforce that
  /// themselves.
  /// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDEsgStockIndexValueField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEsgStockIndexValueField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so disposing this wrapper, or letting it be
  /// finalized, deletes that record. Use the internal constructor instead when wrapping a pointer
  /// that something else frees.
  /// </summary>
  public CQCVDEsgStockIndexValueField() : this(pelbelixPINVOKE.new_CQCVDEsgStockIndexValueField(), true) {
  }

}

}
