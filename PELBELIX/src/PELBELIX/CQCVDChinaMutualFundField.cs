/*
 * Maps a native record of mutual-fund net-value fields onto managed properties, where each get or
 * set makes one native call through the stored pointer. The wrapper carries its own ownership
 * flag. The public constructor owns a new record, the internal constructor may adopt a borrowed
 * one, and swigRelease moves ownership to the caller. Dispose and the finalizer share one locked
 * path that deletes an owned record once and then zeroes the handle, after which the wrapper
 * should be dropped.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDChinaMutualFundField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a subclass can see whether this wrapper will free the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is fixed here by the caller, and only swigRelease or Dispose changes it afterwards.
  /// </summary>
  internal CQCVDChinaMutualFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDChinaMutualFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer together with its ownership and leaves this wrapper disposed. A second
  /// call throws, because the flag is already false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDChinaMutualFundField obj) {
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

  ~CQCVDChinaMutualFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A wrapper that does not own its record only drops its handle here; the native record stays
  /// alive for its owner.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDChinaMutualFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string annDate { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_annDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_annDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// assetMergedSharesOrNot is an int, not a bool, and whatever value it holds passes through
  /// unchanged.
  /// </summary>
  public int assetMergedSharesOrNot { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_assetMergedSharesOrNot_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_assetMergedSharesOrNot_get(swigCPtr);
      return ret;
    } 
  }

  public string crncyCode { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_crncyCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_crncyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// exdividendDate is declared as an int, unlike the string-typed annDate and priceDate, so a date
  /// must be supplied in whatever int form the native field holds.
  /// </summary>
  public int exdividendDate { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_exdividendDate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_exdividendDate_get(swigCPtr);
      return ret;
    } 
  }

  public double navAccumulated { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_navAccumulated_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_navAccumulated_get(swigCPtr);
      return ret;
    } 
  }

  public double navAdjFactor { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_navAdjFactor_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_navAdjFactor_get(swigCPtr);
      return ret;
    } 
  }

  public double navAdjusted { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_navAdjusted_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_navAdjusted_get(swigCPtr);
      return ret;
    } 
  }

  public double navDistribution { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_navDistribution_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_navDistribution_get(swigCPtr);
      return ret;
    } 
  }

  public double navDivaccumulated { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_navDivaccumulated_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_navDivaccumulated_get(swigCPtr);
      return ret;
    } 
  }

  public double navUnit { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_navUnit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_navUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// netAssetTotal, prtNetasset and the nav fields are doubles, so values read back keep binary
  /// floating-point rounding; compare them with a tolerance.
  /// </summary>
  public double netAssetTotal { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_netAssetTotal_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_netAssetTotal_get(swigCPtr);
      return ret;
    } 
  }

  public int pageLocate { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_pageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_pageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int pageTotal { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_pageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_pageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public string priceDate { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_priceDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_priceDate_get(swigCPtr);
      return ret;
    } 
  }

  public double prtNetasset { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_prtNetasset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_prtNetasset_get(swigCPtr);
      return ret;
    } 
  }

  public string tradeCode { set {
      pelbelixPINVOKE.CQCVDChinaMutualFundField_tradeCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDChinaMutualFundField_tradeCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record. Wrap the object in a using block or call Dispose to
  /// free the record deterministically.
  /// </summary>
  public CQCVDChinaMutualFundField() : this(pelbelixPINVOKE.new_CQCVDChinaMutualFundField(), true) {
  }

}

}
