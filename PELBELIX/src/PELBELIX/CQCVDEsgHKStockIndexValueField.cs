/*
 * Wraps one native record behind a managed class whose every property reads or writes a field of
 * that native object through pelbelixPINVOKE; no field values are held on the managed side. The
 * wrapper keeps a handle to the native memory and a flag that says whether it owns that memory.
 * The public constructor allocates a new native object and takes ownership, while the internal
 * constructor wraps an existing pointer with whatever ownership the caller states. Dispose, the
 * finalizer and swigRelease all end in Dispose(bool), which frees the native object only when
 * owned and then zeroes the handle, so the wrapper frees it at most once. getCPtr and swigRelease
 * pass the raw handle to other native calls, and swigRelease also hands ownership out of the
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Implements IDisposable so callers can free the native object at a known point; without Dispose
/// the native memory stays allocated until the garbage collector finalizes the wrapper.
/// </summary>
public class CQCVDEsgHKStockIndexValueField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. Passing a HandleRef to a platform call keeps the
  /// wrapper, and so its finalizer, from being collected until the call returns. It holds
  /// IntPtr.Zero once disposed or released, and Dispose(bool) uses that as its done marker.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. Both Dispose(bool) and
  /// swigRelease clear it before anything else happens, so whichever path clears it first is the
  /// only one that can free the memory. It is protected, so derived classes can read or change
  /// ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. Pass cMemoryOwn true only when nothing
  /// else will free the pointer: with true, disposing this wrapper deletes it; with false, Dispose
  /// just drops the handle and the native object outlives the wrapper.
  /// </summary>
  internal CQCVDEsgHKStockIndexValueField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other native calls the pointer for obj. A null obj maps to a zero handle instead of
  /// throwing, so null can be passed where a native argument is optional. A disposed obj also
  /// yields a zero handle, because Dispose resets swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDEsgHKStockIndexValueField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native object out of obj and returns its pointer. Example: for an
  /// owning wrapper, the handle is copied into ptr and swigCMemOwn is set false. Dispose then
  /// zeroes obj.swigCPtr but skips the delete, so the returned ptr still names a live native object
  /// that the receiver must now free. A null obj returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDEsgHKStockIndexValueField obj) {
    if (obj != null) {
      // A wrapper that does not own its memory has no ownership to hand on, so this throws instead
      // of returning its pointer.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops Dispose from deleting the object being
      // handed out. Swapping these two lines would free memory the caller is about to receive.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if finalization was not suppressed, that is, if neither Dispose nor swigRelease was
  /// called. It frees owned native memory on the finalizer thread once the wrapper is collected.
  /// </summary>
  ~CQCVDEsgHKStockIndexValueField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees owned native memory now. A second call is harmless: it finds a zero handle and does
  /// nothing. The property accessors pass swigCPtr as it stands, so use them only before disposal.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native object, so the finalizer has nothing left to
    // do; suppressing it saves a finalization pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose and the finalizer. The body does the same work whether disposing is
  /// true or false, since it touches only this object's own handle and ownership flag.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes the handle check, the flag change and the delete one step, so two callers
    // that lock the same object cannot both reach the delete.
    lock(this) {
      // A zero handle means the object was already disposed or released, or was wrapped from a
      // zero pointer; each of these skips cleanup.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so any later call sees non-owned memory
          // and cannot delete it a second time.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEsgHKStockIndexValueField(swigCPtr);
        }
        // The handle is reset for non-owned memory too, so after disposal the wrapper no longer
        // refers to the native object in either case.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every string property below follows one pattern: the setter passes value straight to the
  /// native field setter, and the getter returns the native field as a string. Nothing is cached,
  /// validated or converted here, so each read goes to the native object.
  /// </summary>
  public string EsgRatingDate { 
    // This setter performs no checks on value; what the field accepts is decided by the native
    // accessor.
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EsgRatingDate_set(swigCPtr, value);
    } 
    get {
      // ret is returned unchanged; the local adds no processing.
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EsgRatingDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockCode and StockName, like the other text fields, are plain strings here; this class
  /// neither parses them nor links them to each other.
  /// </summary>
  public string StockCode { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EsgScore is typed string, not a number, so callers must parse it themselves before any numeric
  /// use.
  /// </summary>
  public string EsgScore { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EsgScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EsgScore_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EsgRate is a separate native field from EsgScore; setting one does not update the other in
  /// this wrapper.
  /// </summary>
  public string EsgRate { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EsgRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EsgRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EScore through GRate come in score and rate pairs (EScore/ERate, SScore/SRate, GScore/GRate),
  /// each stored as two independent native fields with no link kept between them here.
  /// </summary>
  public string EScore { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_EScore_get(swigCPtr);
      return ret;
    } 
  }

  public string ERate { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_ERate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_ERate_get(swigCPtr);
      return ret;
    } 
  }

  public string SScore { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_SScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_SScore_get(swigCPtr);
      return ret;
    } 
  }

  public string SRate { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_SRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_SRate_get(swigCPtr);
      return ret;
    } 
  }

  public string GScore { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_GScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_GScore_get(swigCPtr);
      return ret;
    } 
  }

  public string GRate { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_GRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_GRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// From here on, each Stock-prefixed property maps one-to-one onto a native field of the same
  /// name. A field added on the native side therefore needs a matching property here and a matching
  /// pair of pelbelixPINVOKE accessors.
  /// </summary>
  public string StockClimateChange { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockClimateChange_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockClimateChange_get(swigCPtr);
      return ret;
    } 
  }

  public string StockResourceUtilization { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockResourceUtilization_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockResourceUtilization_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalPollution { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalPollution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalPollution_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalFriendly { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalFriendly_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalFriendly_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalManagement { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHumanCapital { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHumanCapital_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHumanCapital_get(swigCPtr);
      return ret;
    } 
  }

  public string StockProductResponsibility { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockProductResponsibility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockProductResponsibility_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSupplier { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSupplier_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSupplier_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSocialContribution { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSocialContribution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSocialContribution_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockDataSecurityPrivacyBranch and the later StockDataSecurityPrivacy are distinct native
  /// fields; writing one leaves the other unchanged.
  /// </summary>
  public string StockDataSecurityPrivacyBranch { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockDataSecurityPrivacyBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockDataSecurityPrivacyBranch_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This name uses a capital H in ShareHolder, unlike StockShareholderInterest further down. C#
  /// names are case-sensitive, so callers must use each spelling exactly.
  /// </summary>
  public string StockShareHolderInterestBranch { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockShareHolderInterestBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockShareHolderInterestBranch_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGovernanceStructure { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGovernanceStructure_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGovernanceStructure_get(swigCPtr);
      return ret;
    } 
  }

  public string StockInfoDisclosureQuality { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockInfoDisclosureQuality_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockInfoDisclosureQuality_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGovernanceRisk { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGovernanceRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGovernanceRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockExternalSanctionBranch is separate from StockExternalSanction below, and
  /// StockBusinessEthicsBranch is separate from StockBusinessEthics; each has its own native
  /// accessor pair.
  /// </summary>
  public string StockExternalSanctionBranch { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockExternalSanctionBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockExternalSanctionBranch_get(swigCPtr);
      return ret;
    } 
  }

  public string StockBusinessEthicsBranch { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockBusinessEthicsBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockBusinessEthicsBranch_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCarbonEmission { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockCarbonEmission_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockCarbonEmission_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRoadmapToNetZero { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRoadmapToNetZero_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRoadmapToNetZero_get(swigCPtr);
      return ret;
    } 
  }

  public string StockResponseToClimateChange { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockResponseToClimateChange_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockResponseToClimateChange_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSpongeCity { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSpongeCity_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSpongeCity_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenFinance { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenFinance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenFinance_get(swigCPtr);
      return ret;
    } 
  }

  public string StockLandUseBiodiversity { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockLandUseBiodiversity_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockLandUseBiodiversity_get(swigCPtr);
      return ret;
    } 
  }

  public string StockWaterConsumption { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockWaterConsumption_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockWaterConsumption_get(swigCPtr);
      return ret;
    } 
  }

  public string StockMaterialConsumption { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockMaterialConsumption_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockMaterialConsumption_get(swigCPtr);
      return ret;
    } 
  }

  public string StockIndustryEmission { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockIndustryEmission_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockIndustryEmission_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHazardousWaste { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHazardousWaste_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHazardousWaste_get(swigCPtr);
      return ret;
    } 
  }

  public string StockElectronicWaste { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockElectronicWaste_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockElectronicWaste_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRenewableEnergy { 
    // A null value is forwarded to the native setter as given; this class does not substitute an
    // empty string.
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRenewableEnergy_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRenewableEnergy_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenBuilding { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenBuilding_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenBuilding_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenFactory { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenFactory_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenFactory_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSustainableCertification { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSustainableCertification_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSustainableCertification_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGreenSupplyChain { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenSupplyChain_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGreenSupplyChain_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEnvironmentalPenalties { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalPenalties_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEnvironmentalPenalties_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHealthSafety { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHealthSafety_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHealthSafety_get(swigCPtr);
      return ret;
    } 
  }

  public string StockIncentiveDevelopment { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockIncentiveDevelopment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockIncentiveDevelopment_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEmployeeRelation { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEmployeeRelation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEmployeeRelation_get(swigCPtr);
      return ret;
    } 
  }

  public string StockQualityCertification { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockQualityCertification_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockQualityCertification_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRecall { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRecall_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRecall_get(swigCPtr);
      return ret;
    } 
  }

  public string StockComplaint { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockComplaint_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockComplaint_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSupplierRiskManagement { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSupplierRiskManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSupplierRiskManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string StockSupplierRelation { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSupplierRelation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockSupplierRelation_get(swigCPtr);
      return ret;
    } 
  }

  public string StockInclusive { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockInclusive_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockInclusive_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCommunityInvestment { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockCommunityInvestment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockCommunityInvestment_get(swigCPtr);
      return ret;
    } 
  }

  public string StockEmployment { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEmployment_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEmployment_get(swigCPtr);
      return ret;
    } 
  }

  public string StockTechnologyInnovation { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockTechnologyInnovation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockTechnologyInnovation_get(swigCPtr);
      return ret;
    } 
  }

  public string StockDataSecurityPrivacy { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockDataSecurityPrivacy_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockDataSecurityPrivacy_get(swigCPtr);
      return ret;
    } 
  }

  public string StockShareholderInterest { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockShareholderInterest_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockShareholderInterest_get(swigCPtr);
      return ret;
    } 
  }

  public string StockGovernance { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGovernance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockGovernance_get(swigCPtr);
      return ret;
    } 
  }

  public string StockRiskManagement { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRiskManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockRiskManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string StockBoardStructure { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockBoardStructure_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockBoardStructure_get(swigCPtr);
      return ret;
    } 
  }

  public string StockManagementStable { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockManagementStable_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockManagementStable_get(swigCPtr);
      return ret;
    } 
  }

  public string StockExternalAssurance { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockExternalAssurance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockExternalAssurance_get(swigCPtr);
      return ret;
    } 
  }

  public string StockInfoDisclosureCredibility { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockInfoDisclosureCredibility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockInfoDisclosureCredibility_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockMajorShareHolderBehavior and StockHolderBehavior further down are different properties
  /// backed by different native fields, despite the similar names.
  /// </summary>
  public string StockMajorShareHolderBehavior { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockMajorShareHolderBehavior_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockMajorShareHolderBehavior_get(swigCPtr);
      return ret;
    } 
  }

  public string StockDebtServicingAbility { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockDebtServicingAbility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockDebtServicingAbility_get(swigCPtr);
      return ret;
    } 
  }

  public string StockLawsuit { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockLawsuit_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockLawsuit_get(swigCPtr);
      return ret;
    } 
  }

  public string StockTaxTransparency { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockTaxTransparency_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockTaxTransparency_get(swigCPtr);
      return ret;
    } 
  }

  public string StockExternalSanction { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockExternalSanction_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockExternalSanction_get(swigCPtr);
      return ret;
    } 
  }

  public string StockBusinessEthics { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockBusinessEthics_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockBusinessEthics_get(swigCPtr);
      return ret;
    } 
  }

  public string StockAntiCorruption { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockAntiCorruption_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockAntiCorruption_get(swigCPtr);
      return ret;
    } 
  }

  public string StockHolderBehavior { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHolderBehavior_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockHolderBehavior_get(swigCPtr);
      return ret;
    } 
  }

  public string StockNegativeBusiness { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockNegativeBusiness_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockNegativeBusiness_get(swigCPtr);
      return ret;
    } 
  }

  public string StockIllegalEvent { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockIllegalEvent_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockIllegalEvent_get(swigCPtr);
      return ret;
    } 
  }

  public string StockOverExpansion { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockOverExpansion_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockOverExpansion_get(swigCPtr);
      return ret;
    } 
  }

  public string StockFinancialForgery { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockFinancialForgery_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockFinancialForgery_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// StockEsgTailRisk is the last string field; the two properties after it are the only
  /// integer-typed ones.
  /// </summary>
  public string StockEsgTailRisk { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEsgTailRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_StockEsgTailRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal pass plain ints to and from the native accessors, so no text
  /// marshaling is involved. This class places no range check on either value.
  /// </summary>
  public int PageLocate { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting PageTotal does not adjust PageLocate or any other field, since each setter writes
  /// exactly one native field; nothing here keeps PageLocate within PageTotal.
  /// </summary>
  public int PageTotal { 
    set {
      pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEsgHKStockIndexValueField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership (true), so the instance must be disposed,
  /// or left to the finalizer, to free it. Trace: a new wrapper has swigCMemOwn true; Dispose
  /// deletes the native object once and zeroes the handle; a later Dispose or finalizer run finds
  /// the zero handle and does nothing.
  /// </summary>
  public CQCVDEsgHKStockIndexValueField() : this(pelbelixPINVOKE.new_CQCVDEsgHKStockIndexValueField(), true) {
  }

}

}
