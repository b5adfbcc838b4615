/*
 * Presents a native record with a wide set of fields as managed properties, including dates,
 * several code and name strings, LevelNum, Used, Sequence, ExchangeID, SecurityID and PageLocate.
 * No property stores a value on the managed side: every get and set passes swigCPtr to its own
 * pelbelixPINVOKE function. The wrapper either owns the native record, when created through the
 * public constructor, or may only view one, when built with cMemoryOwn false. Ownership ends in
 * Dispose(bool), which deletes only while swigCMemOwn is true and then zeroes the handle so later
 * calls skip deletion.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDIndustryDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; swigRelease and Dispose(bool) both clear it, which
  /// guarantees delete is issued at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDIndustryDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapper's own handle, or a zero handle for null, so native functions taking this
  /// record can accept an absent object.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDIndustryDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the object does not own its record, this throws ApplicationException instead of returning a
  /// handle. That stops two owners from both deleting the same memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndustryDataField obj) {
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

  ~CQCVDIndustryDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit cleanup keeps the finalizer from running
  /// Dispose(false) again on this object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted: the owned-record delete and handle reset happen the
  /// same way from Dispose and from the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIndustryDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_EntryDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_EntryDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_RemoveDate_get(swigCPtr);
      return ret;
    } 
  }

  public string IndustriesCode {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesCode_get(swigCPtr);
      return ret;
    } 
  }

  public string IndustriesName {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesName_get(swigCPtr);
      return ret;
    } 
  }

  public int LevelNum {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_LevelNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryDataField_LevelNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Used is an int on this record, unlike the char Used on CQCVDIndustryClassInfoField.
  /// </summary>
  public int Used {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_Used_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryDataField_Used_get(swigCPtr);
      return ret;
    } 
  }

  public string IndustriesAlias {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesAlias_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesAlias_get(swigCPtr);
      return ret;
    } 
  }

  public int Sequence {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_Sequence_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryDataField_Sequence_get(swigCPtr);
      return ret;
    } 
  }

  public string Memo {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_Memo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_Memo_get(swigCPtr);
      return ret;
    } 
  }

  public string ChineseDfinition {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_ChineseDfinition_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_ChineseDfinition_get(swigCPtr);
      return ret;
    } 
  }

  public string IndustriesNameEng {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesNameEng_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_IndustriesNameEng_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexCode {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_IndexCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_IndexCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Name {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_Name_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_Name_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID travels as one char; assigning a string-like value needs a single character.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDIndustryDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDIndustryDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDIndustryDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDIndustryDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a native record, so it is deleted when this wrapper is disposed or finalized.
  /// </summary>
  public CQCVDIndustryDataField() : this(pelbelixPINVOKE.new_CQCVDIndustryDataField(), true) {
  }

}

}
