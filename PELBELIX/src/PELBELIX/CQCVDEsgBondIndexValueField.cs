/*
 * Wraps a native ESG bond index record behind a managed object that holds only a pointer and an
 * ownership flag. Every property getter and setter passes the stored handle to a matching static
 * entry point on pelbelixPINVOKE, so no field value is kept on the managed side and each read
 * calls across to native code again. The public constructor asks pelbelixPINVOKE for a new native
 * object and owns it, while the internal constructor wraps an existing pointer with whatever
 * ownership its caller states. Dispose, the finalizer and swigRelease all end in Dispose(bool),
 * which deletes the native object only when this wrapper owns it and then zeroes the handle. After
 * disposal or release the properties still forward the zeroed handle, so the object must not be
 * used after either.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
/// <summary>
/// Has no managed fields beyond the handle and the flag, so copying the reference shares one native
/// object, and disposing any copy affects all of them.
/// </summary>
public class CQCVDEsgBondIndexValueField : IDisposable {
  /// <summary>
  /// Holds the native pointer inside a HandleRef tied to this wrapper. The GC then keeps the
  /// wrapper alive for the length of a native call that receives it, so the finalizer cannot delete
  /// the native object while a getter or setter is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. Dispose(bool) and
  /// swigRelease clear it to hand off or end that duty, and subclasses can read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false the wrapper never deletes it, so
  /// whoever created the native object keeps it alive and must outlive every use of this wrapper.
  /// </summary>
  internal CQCVDEsgBondIndexValueField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle a native call expects. A null wrapper becomes a zero handle,
  /// so the native side receives a null pointer instead of the managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDEsgBondIndexValueField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and retires this wrapper. It throws if
  /// the wrapper does not own its object, because there is nothing to hand over. A null wrapper
  /// yields a zero handle. On success the wrapper is left with a zero handle and no ownership, and
  /// the returned handle is the only reference that still points at the native object.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDEsgBondIndexValueField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle and the
      // original pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose takes its non-owning path: it zeroes the handle but
      // does not call delete, leaving the native object alive for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called. It passes false, but Dispose(bool) does not branch on
  /// that flag, so an owned native object is still deleted here, on the finalizer thread.
  /// </summary>
  ~CQCVDEsgBondIndexValueField() {
    Dispose(false);
  }

  public void Dispose() {
    // Explicit disposal deletes an owned native object at once instead of leaving it until the GC
    // notices the wrapper.
    Dispose(true);
    // Once the handle is zeroed, finalizing would do nothing, so skipping the finalizer only saves
    // the GC that extra work.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Can be called any number of times. The first call that sees a non-zero handle does the work,
  /// and every later call finds the handle zeroed and returns. The lock makes the check and the
  /// clearing one step, so two threads disposing together cannot both reach the delete call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so even if the delete call throws, no later path
          // will try to delete the same pointer again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEsgBondIndexValueField(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a borrowed pointer is also
        // forgotten and a second Dispose becomes a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every string property follows this pattern: the setter forwards value with no check on the
  /// managed side, and the getter returns whatever the matching native call gives back. Nothing is
  /// stored in the wrapper, so reading twice in a row makes two native calls.
  /// </summary>
  public string EsgRatingDate {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EsgRatingDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EsgRatingDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read goes to the native object, so a value set through another wrapper of the same
  /// pointer shows up here too.
  /// </summary>
  public string Issuer {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_Issuer_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_Issuer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter and getter pair for each field use their own native entry points, so a write to one
  /// property never touches another.
  /// </summary>
  public string BondCode {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondCode_get(swigCPtr);
      return ret;
    } 
  }

  public string BondName {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Scores are exposed as strings, and this wrapper never parses them. Any numeric handling
  /// belongs to the caller.
  /// </summary>
  public string EsgScore {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EsgScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EsgScore_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A separate native field from EsgScore. The two are set and read on their own, and nothing here
  /// keeps them in step.
  /// </summary>
  public string EsgRate {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EsgRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EsgRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This and the next five properties form score and rate pairs. Each one is read and written on
  /// its own, and the wrapper does not derive any value from another.
  /// </summary>
  public string EScore {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_EScore_get(swigCPtr);
      return ret;
    } 
  }

  public string ERate {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_ERate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_ERate_get(swigCPtr);
      return ret;
    } 
  }

  public string SScore {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_SScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_SScore_get(swigCPtr);
      return ret;
    } 
  }

  public string SRate {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_SRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_SRate_get(swigCPtr);
      return ret;
    } 
  }

  public string GScore {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_GScore_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_GScore_get(swigCPtr);
      return ret;
    } 
  }

  public string GRate {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_GRate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_GRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// From here on, each Bond-prefixed property is another string field read and written through its
  /// own native getter and setter, with the same lack of caching or checks.
  /// </summary>
  public string BondClimateChange {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondClimateChange_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondClimateChange_get(swigCPtr);
      return ret;
    } 
  }

  public string BondResourceUtilization {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondResourceUtilization_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondResourceUtilization_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEnvironmentalPollution {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalPollution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalPollution_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEnvironmentalFriendly {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalFriendly_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalFriendly_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEnvironmentalManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string BondHumanCapital {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondHumanCapital_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondHumanCapital_get(swigCPtr);
      return ret;
    } 
  }

  public string BondProductResponsibility {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondProductResponsibility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondProductResponsibility_get(swigCPtr);
      return ret;
    } 
  }

  public string BondSupplyChain {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSupplyChain_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSupplyChain_get(swigCPtr);
      return ret;
    } 
  }

  public string BondSocialContribution {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSocialContribution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSocialContribution_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Backed by its own native field, apart from BondInvestorProtection further down. Setting one
  /// leaves the other unchanged.
  /// </summary>
  public string BondInvestorProtectionBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInvestorProtectionBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInvestorProtectionBranch_get(swigCPtr);
      return ret;
    } 
  }

  public string BondShareHolderInterest {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondShareHolderInterest_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondShareHolderInterest_get(swigCPtr);
      return ret;
    } 
  }

  public string BondGovernanceStructure {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGovernanceStructure_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGovernanceStructure_get(swigCPtr);
      return ret;
    } 
  }

  public string BondInfoDisclosureQuality {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInfoDisclosureQuality_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInfoDisclosureQuality_get(swigCPtr);
      return ret;
    } 
  }

  public string BondGovernanceRisk {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGovernanceRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGovernanceRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept apart from BondAdministrativePenalty further down. Each has its own native getter and
  /// setter.
  /// </summary>
  public string BondAdministrativePenaltyBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAdministrativePenaltyBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAdministrativePenaltyBranch_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept apart from BondBusinessEthics further down. Writing one does not update the other.
  /// </summary>
  public string BondBusinessEthicsBranch {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondBusinessEthicsBranch_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondBusinessEthicsBranch_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every string field, a write here goes straight to the native object, so it is visible at
  /// once through any other wrapper of the same pointer.
  /// </summary>
  public string BondCarbonEmission {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondCarbonEmission_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondCarbonEmission_get(swigCPtr);
      return ret;
    } 
  }

  public string BondGreenFinance {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenFinance_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenFinance_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEnergyManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnergyManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnergyManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string BondWaterUtilization {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondWaterUtilization_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondWaterUtilization_get(swigCPtr);
      return ret;
    } 
  }

  public string BondLandUseBiodiversity {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondLandUseBiodiversity_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondLandUseBiodiversity_get(swigCPtr);
      return ret;
    } 
  }

  public string BondWasteEmission {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondWasteEmission_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondWasteEmission_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEnvironmentalCredit {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalCredit_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalCredit_get(swigCPtr);
      return ret;
    } 
  }

  public string BondPollutionControl {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondPollutionControl_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondPollutionControl_get(swigCPtr);
      return ret;
    } 
  }

  public string BondGreenBuilding {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenBuilding_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenBuilding_get(swigCPtr);
      return ret;
    } 
  }

  public string BondGreenFactory {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenFactory_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenFactory_get(swigCPtr);
      return ret;
    } 
  }

  public string BondSustainableCertification {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSustainableCertification_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSustainableCertification_get(swigCPtr);
      return ret;
    } 
  }

  public string BondGreenSupplyChain {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenSupplyChain_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondGreenSupplyChain_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEnvironmentalPenalty {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalPenalty_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEnvironmentalPenalty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The name is used as it stands in the native entry points. Renaming the property alone would
  /// leave it calling the same native functions.
  /// </summary>
  public string BondsPerCapitaSalary {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondsPerCapitaSalary_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondsPerCapitaSalary_get(swigCPtr);
      return ret;
    } 
  }

  public string BondLaborRelation {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondLaborRelation_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondLaborRelation_get(swigCPtr);
      return ret;
    } 
  }

  public string BondRightsProtection {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondRightsProtection_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondRightsProtection_get(swigCPtr);
      return ret;
    } 
  }

  public string BondHealthSafety {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondHealthSafety_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondHealthSafety_get(swigCPtr);
      return ret;
    } 
  }

  public string BondProductQuality {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondProductQuality_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondProductQuality_get(swigCPtr);
      return ret;
    } 
  }

  public string BondProductSafety {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondProductSafety_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondProductSafety_get(swigCPtr);
      return ret;
    } 
  }

  public string BondAfterSaleService {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAfterSaleService_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAfterSaleService_get(swigCPtr);
      return ret;
    } 
  }

  public string BondSupplierManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSupplierManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSupplierManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string BondDistributorsManagement {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondDistributorsManagement_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondDistributorsManagement_get(swigCPtr);
      return ret;
    } 
  }

  public string BondTaxContribution {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondTaxContribution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondTaxContribution_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEmploymentContribution {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEmploymentContribution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEmploymentContribution_get(swigCPtr);
      return ret;
    } 
  }

  public string BondTechnologyContribution {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondTechnologyContribution_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondTechnologyContribution_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same forwarding pattern. A zeroed handle left by Dispose or swigRelease is still
  /// passed on if this is called afterwards.
  /// </summary>
  public string BondDefault {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondDefault_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondDefault_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Backed by its own native field, apart from BondInvestorProtectionBranch above.
  /// </summary>
  public string BondInvestorProtection {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInvestorProtection_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInvestorProtection_get(swigCPtr);
      return ret;
    } 
  }

  public string BondActualControllerShareHolder {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondActualControllerShareHolder_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondActualControllerShareHolder_get(swigCPtr);
      return ret;
    } 
  }

  public string BondIndependentDirector {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondIndependentDirector_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondIndependentDirector_get(swigCPtr);
      return ret;
    } 
  }

  public string BondManagementStable {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondManagementStable_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondManagementStable_get(swigCPtr);
      return ret;
    } 
  }

  public string BondManagementRelativeSize {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondManagementRelativeSize_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondManagementRelativeSize_get(swigCPtr);
      return ret;
    } 
  }

  public string BondAuditOpinion {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAuditOpinion_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAuditOpinion_get(swigCPtr);
      return ret;
    } 
  }

  public string BondInfoDisclosurePenalty {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInfoDisclosurePenalty_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondInfoDisclosurePenalty_get(swigCPtr);
      return ret;
    } 
  }

  public string BondMajorShareHolderBehavior {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondMajorShareHolderBehavior_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondMajorShareHolderBehavior_get(swigCPtr);
      return ret;
    } 
  }

  public string BondDebtServicingAbility {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondDebtServicingAbility_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondDebtServicingAbility_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept apart from BondJudicialRiskEsg below. Each property has its own native functions.
  /// </summary>
  public string BondJudicialRisk {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondJudicialRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondJudicialRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Backed by its own native field, apart from BondAdministrativePenaltyBranch above.
  /// </summary>
  public string BondAdministrativePenalty {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAdministrativePenalty_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondAdministrativePenalty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Kept apart from BondBusinessEthicsBranch above. Setting one does not change the other.
  /// </summary>
  public string BondBusinessEthics {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondBusinessEthics_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondBusinessEthics_get(swigCPtr);
      return ret;
    } 
  }

  public string BondSolvencyRisk {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSolvencyRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondSolvencyRisk_get(swigCPtr);
      return ret;
    } 
  }

  public string BondNegativeBusiness {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondNegativeBusiness_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondNegativeBusiness_get(swigCPtr);
      return ret;
    } 
  }

  public string BondHolderBehavior {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondHolderBehavior_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondHolderBehavior_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A separate native field from BondJudicialRisk. Callers that need both must read both.
  /// </summary>
  public string BondJudicialRiskEsg {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondJudicialRiskEsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondJudicialRiskEsg_get(swigCPtr);
      return ret;
    } 
  }

  public string BondFinancialForgery {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondFinancialForgery_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondFinancialForgery_get(swigCPtr);
      return ret;
    } 
  }

  public string BondEsgTailRisk {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEsgTailRisk_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_BondEsgTailRisk_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// One of the two int fields. It is forwarded by value, with no range check here, so zero or
  /// negative numbers reach the native object unchanged.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Also an int passed through without checks. The wrapper does not compare it with PageLocate or
  /// enforce any relation between the two.
  /// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDEsgBondIndexValueField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEsgBondIndexValueField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native object and owns it (cMemoryOwn is true), so disposing this wrapper or
  /// letting the finalizer run deletes that object. swigRelease can pass the ownership to someone
  /// else.
  /// </summary>
  public CQCVDEsgBondIndexValueField() : this(pelbelixPINVOKE.new_CQCVDEsgBondIndexValueField(), true) {
  }

}
}
