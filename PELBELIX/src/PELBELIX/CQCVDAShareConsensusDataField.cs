/*
 * Wraps a native consensus-data record, reached through a pointer, in a disposable managed object
 * whose properties read and write the record's fields through pelbelixPINVOKE calls. The wrapper
 * keeps only two pieces of state: the pointer in swigCPtr, and the flag swigCMemOwn, which says
 * whether this object must delete the native record. The public constructor creates a new record
 * and owns it, while the internal constructor can wrap an existing pointer with or without
 * ownership. Every property getter and setter passes swigCPtr to its own pelbelixPINVOKE function,
 * so no field value is cached on the managed side. Dispose, the finalizer and swigRelease each
 * leave the handle zeroed, and only an owning wrapper calls the native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Holds no managed copies of the record's data, so the object is only a handle; its lifetime rules
/// come from swigCPtr and swigCMemOwn, and every property depends on swigCPtr still pointing at the
/// native record.
/// </summary>
public class CQCVDAShareConsensusDataField : IDisposable {
  /// <summary>
  /// A HandleRef rather than a bare IntPtr, so the wrapper stays reachable for the length of each
  /// pelbelixPINVOKE call that receives it; without that, the finalizer could run and delete the
  /// native record while a call was still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper deletes the native record when disposed or finalized; false means it
  /// only detaches. It is protected so derived wrappers can check who owns the memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used where a native pointer already exists. Passing cMemoryOwn as true hands deletion to this
  /// wrapper. Passing false leaves the record to its other owner, so disposing this wrapper never
  /// frees it.
  /// </summary>
  internal CQCVDAShareConsensusDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef is tied to this object so the P/Invoke layer keeps the wrapper alive whenever
    // the handle is passed to native code.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that native calls expect. A null wrapper maps to a zero handle
  /// instead of throwing, so callers can pass null straight through to a native function that
  /// accepts a missing record.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareConsensusDataField obj) {
    // After Dispose this also returns a zero handle, because Dispose replaces swigCPtr with an
    // empty HandleRef.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native record out of this wrapper and returns its pointer, leaving
  /// the wrapper unusable. For example, an owning wrapper on pointer P returns a HandleRef to P,
  /// and the wrapper then holds a zero handle with swigCMemOwn false. A later Dispose or finalizer
  /// run therefore does nothing to P. A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareConsensusDataField obj) {
    if (obj != null) {
      // Only an owner can hand ownership on; releasing a non-owning wrapper would let two parties
      // believe they must free the same record, so the call stops here with an exception.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before calling Dispose is what stops Dispose from deleting the record.
      // If the order were swapped, the returned pointer would already be freed.
      obj.swigCMemOwn = false;
      // Dispose still zeroes the handle and suppresses finalization, so this wrapper can no longer
      // reach the record whose pointer is being returned.
      obj.Dispose();
      // This ptr was copied before Dispose ran, so it still carries the original pointer even
      // though the wrapper's own field is now empty.
      return ptr;
    } else {
      // Mirrors getCPtr's null handling, so releasing a null wrapper is not an error.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Backstop for wrappers that are never disposed: an owning wrapper still deletes its native
  /// record when the garbage collector finalizes it.
  /// </summary>
  ~CQCVDAShareConsensusDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic cleanup; it may be called more than once, since later calls find a zero handle
  /// and do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // The native work is already done, so the finalizer is skipped. This also keeps the finalizer
    // from running later on an object whose handle is already zero.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose and the finalizer route through this one method. The zero-handle check makes it
  /// idempotent, and the ownership flag decides between deleting the record and only detaching from
  /// it. Derived classes can override it to release their own resources, then call this base
  /// version.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper, so two threads cannot both see a
    // live handle and both delete the record.
    lock(this) {
      // A zero handle means the wrapper was already disposed, released or built around a null
      // pointer, so nothing is left to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers skip the delete and fall through to zeroing the handle, which leaves
        // the record for its real owner.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if the delete call throws, a
          // second attempt will not call delete on the same pointer again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareConsensusDataField(swigCPtr);
        }
        // Zeroing the handle is what makes every later Dispose a no-op and makes getCPtr return a
        // zero handle for this object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID is the only char-typed field. Like every property here it has no backing field, so
  /// each get makes a fresh native call and returns whatever the native record currently holds, not
  /// a value remembered from the last set.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String-typed field. The setter passes value unchanged to pelbelixPINVOKE, so any handling of
  /// null, empty or over-long strings happens, if at all, on that side rather than in this class.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a string, not as a DateTime, so this wrapper applies no date parsing or format check
  /// to what is set or read.
  /// </summary>
  public string EstDate {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EstReportDate {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstReportDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstReportDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// EstInstNum is declared int, while the per-measure count properties further down, such as
  /// EpsInstNum and RoeInstNum, are double, so code that compares or copies between them must
  /// convert types.
  /// </summary>
  public int EstInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstInstNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstInstNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Starts a long run of double fields that are read and written one at a time. Filling a record
  /// takes one native call per property, and this class does no validation, rounding or batching of
  /// the values.
  /// </summary>
  public double EpsAvg {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsAvg_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncAvg {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncAvg_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitAvg {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitAvg_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitAvg {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitAvg_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitdaAvg {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaAvg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaAvg_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Median fields are separate stored values, not derived ones: setting EpsAvg does not change
  /// EpsMedian, and reading EpsMedian never recomputes anything from the other fields.
  /// </summary>
  public double EpsMedian {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsMedian_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsMedian_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncMedian {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMedian_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMedian_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitMedian {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMedian_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMedian_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitMedian {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitMedian_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitMedian_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitdaMedian {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaMedian_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaMedian_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A string field placed among the doubles. Its position in the class has no effect on behaviour,
  /// because each property is tied only to its own pair of native functions.
  /// </summary>
  public string ConsenDataCycleTyp {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_ConsenDataCycleTyp_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_ConsenDataCycleTyp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Dev fields are stored exactly as set; nothing here computes them from the Avg or Median
  /// values or checks that they are non-negative.
  /// </summary>
  public double EpsDev {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsDev_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsDev_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncDev {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncDev_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncDev_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitDev {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitDev_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitDev_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitDev {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitDev_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitDev_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitdaDev {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaDev_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaDev_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Max and Min are independent fields with no ordering rule in this class. Setting EpsMin to 2.0
  /// and EpsMax to 1.0, for example, stores both values as given, so any consistency check belongs
  /// to the code that fills or reads the record.
  /// </summary>
  public double EpsMax {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsMax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsMax_get(swigCPtr);
      return ret;
    } 
  }

  public double EpsMin {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsMin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsMin_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncMax {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMax_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncMin {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Upgrade, Downgrade and Maintain are plain doubles like the rest, and this wrapper never
  /// relates them to one another or to the totals elsewhere in the record.
  /// </summary>
  public double MainBusIncUpgrade {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncUpgrade_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncUpgrade_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncDowngrade {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncDowngrade_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncDowngrade_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusIncMaintain {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMaintain_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusIncMaintain_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitMax {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMax_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitMin {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMin_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitUpgrade {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitUpgrade_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitUpgrade_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitDowngrade {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitDowngrade_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitDowngrade_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitMaintain {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMaintain_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitMaintain_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// From here on, several measures share the same five-field pattern of Avg, Median, Std, Max and
  /// Min, each a separate native field: Cps, then Dps, Bps, Ebt, Roa, Roe and OperatingProfit. Code
  /// that walks them by name can rely on that pattern for these groups.
  /// </summary>
  public double AvgCps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgCps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgCps_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianCps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianCps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianCps_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Std fields are stored values just like the Dev fields above; the wrapper does not
  /// recompute any spread from the other four values in the group.
  /// </summary>
  public double StdCps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdCps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdCps_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxCps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxCps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxCps_get(swigCPtr);
      return ret;
    } 
  }

  public double MinCps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinCps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinCps_get(swigCPtr);
      return ret;
    } 
  }

  public double AvgDps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgDps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgDps_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianDps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianDps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianDps_get(swigCPtr);
      return ret;
    } 
  }

  public double StdDps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdDps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdDps_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxDps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxDps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxDps_get(swigCPtr);
      return ret;
    } 
  }

  public double MinDps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinDps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinDps_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Ebit and Ebitda get only Max and Min here, because their average, median and Dev values are
  /// the separate EbitAvg, EbitMedian, EbitDev and related properties declared earlier.
  /// </summary>
  public double EbitMax {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitMax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitMax_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitMin {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitMin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitMin_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitdaMax {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaMax_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaMax_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitdaMin {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaMin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitdaMin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same Avg, Median, Std, Max and Min pattern as the Cps and Dps groups, with the same lack of
  /// cross-field checks.
  /// </summary>
  public double AvgBps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgBps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgBps_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianBps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianBps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianBps_get(swigCPtr);
      return ret;
    } 
  }

  public double StdBps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdBps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdBps_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxBps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxBps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxBps_get(swigCPtr);
      return ret;
    } 
  }

  public double MinBps {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinBps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinBps_get(swigCPtr);
      return ret;
    } 
  }

  public double AvgEbt {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgEbt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgEbt_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianEbt {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianEbt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianEbt_get(swigCPtr);
      return ret;
    } 
  }

  public double StdEbt {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdEbt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdEbt_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxEbt {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxEbt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxEbt_get(swigCPtr);
      return ret;
    } 
  }

  public double MinEbt {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinEbt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinEbt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Roa and Roe follow the five-field pattern too. This wrapper applies no range or unit
  /// conversion to them, so values keep whatever scale the caller or the native side uses.
  /// </summary>
  public double AvgRoa {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgRoa_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgRoa_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianRoa {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianRoa_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianRoa_get(swigCPtr);
      return ret;
    } 
  }

  public double StdRoa {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdRoa_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdRoa_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxRoa {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxRoa_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxRoa_get(swigCPtr);
      return ret;
    } 
  }

  public double MinRoa {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinRoa_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinRoa_get(swigCPtr);
      return ret;
    } 
  }

  public double AvgRoe {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgRoe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgRoe_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianRoe {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianRoe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianRoe_get(swigCPtr);
      return ret;
    } 
  }

  public double StdRoe {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdRoe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdRoe_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxRoe {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxRoe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxRoe_get(swigCPtr);
      return ret;
    } 
  }

  public double MinRoe {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinRoe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinRoe_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OperatingProfit repeats the pattern with the full word in each name, while its count field
  /// further down is OprofitInstNum, so name-based lookups have to handle both spellings.
  /// </summary>
  public double AvgOperatingProfit {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgOperatingProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgOperatingProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double MedianOperatingProfit {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianOperatingProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MedianOperatingProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double StdOperatingProfit {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdOperatingProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StdOperatingProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxOperatingProfit {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxOperatingProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxOperatingProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double MinOperatingProfit {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinOperatingProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinOperatingProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The per-measure InstNum counts are doubles, unlike the int EstInstNum. Each one is a separate
  /// field, so EpsInstNum and NetProfitInstNum can differ, and no total is kept in step with them.
  /// </summary>
  public double EpsInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EpsInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double MainBusincInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusincInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MainBusincInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double NetProfitInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_NetProfitInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double CpsInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_CpsInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_CpsInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double DpsInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_DpsInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_DpsInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double EbitInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitInstNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The capitalization here is EbitDaInstNum, unlike EbitdaAvg and the other Ebitda properties, so
  /// code that builds property names from the Ebitda prefix will miss this one.
  /// </summary>
  public double EbitDaInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitDaInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbitDaInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double BpsInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_BpsInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_BpsInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double EbtInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbtInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EbtInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double RoaInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_RoaInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_RoaInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double RoeInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_RoeInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_RoeInstNum_get(swigCPtr);
      return ret;
    } 
  }

  public double OprofitInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_OprofitInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_OprofitInstNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The median and spread fields of this group are named MediaOc and StOc rather than following
  /// the Median/Std form. Code that builds names from the pattern used by the Cps, Dps and other
  /// groups will not find them.
  /// </summary>
  public double AvgOc {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgOc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_AvgOc_get(swigCPtr);
      return ret;
    } 
  }

  public double MediaOc {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MediaOc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MediaOc_get(swigCPtr);
      return ret;
    } 
  }

  public double StOc {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_StOc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_StOc_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxOc {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxOc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MaxOc_get(swigCPtr);
      return ret;
    } 
  }

  public double MinOc {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinOc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_MinOc_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OcInstNum completes the Oc group, and like the other counts it is a double with no link to the
  /// Oc values above it.
  /// </summary>
  public double OcInstNum {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_OcInstNum_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_OcInstNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single double with no Avg, Median or Max companions; like the others, it is read and written
  /// through its own native pair with no checks.
  /// </summary>
  public double BaseShare {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_BaseShare_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_BaseShare_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String field, handled the same way as SecurityID and EstDate: the value passes through
  /// unchanged, with no parsing or check in this class.
  /// </summary>
  public string EstYearType {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstYearType_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_EstYearType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are independent ints. This class does not keep PageLocate within
  /// PageTotal, so a PageLocate of 5 with a PageTotal of 3 is accepted and read back as set.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareConsensusDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareConsensusDataField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record and wraps it with ownership set to true, so this object becomes
  /// responsible for deleting it through Dispose or the finalizer unless swigRelease later hands
  /// the pointer to another owner.
  /// </summary>
  public CQCVDAShareConsensusDataField() : this(pelbelixPINVOKE.new_CQCVDAShareConsensusDataField(), true) {
  }

}

}
