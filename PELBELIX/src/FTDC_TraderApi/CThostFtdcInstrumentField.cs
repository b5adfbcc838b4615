/*
 * Wraps a native instrument record so managed code can read and write its fields through P/Invoke
 * calls on thosttraderapiPINVOKE. The wrapper holds only a pointer and an ownership flag. Every
 * property getter and setter passes that pointer to a native accessor, so no field value is kept
 * on the managed side. When the flag is set, Dispose or the finalizer deletes the native struct
 * once and then zeroes the pointer. swigRelease hands the pointer, and the duty to free it, to the
 * caller and leaves this wrapper empty.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi;

/// <summary>
/// The wrapper must be disposed, or left to the finalizer, for owned native memory to be freed. Use
/// after disposal passes a zero handle to the native accessors.
/// </summary>
public class CThostFtdcInstrumentField : IDisposable {
    /// <summary>
    /// The native struct address, held in a HandleRef so this wrapper cannot be collected while a
    /// native call that uses it is still running. It becomes a zero handle after Dispose or
    /// swigRelease.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native struct. Dispose and swigRelease both
    /// clear it so the struct is never deleted twice.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// With cMemoryOwn false the wrapper only views a struct owned elsewhere, and disposing it just
    /// forgets the pointer.
    /// </summary>
    internal CThostFtdcInstrumentField(nint cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr    = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so callers can pass an absent record to native code
    /// without a null check.
    /// </summary>
    internal static HandleRef getCPtr(CThostFtdcInstrumentField obj) {
        return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership out of the wrapper. The caller receives the original handle and must
    /// free the struct; a null wrapper yields a zero handle and no exception.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcInstrumentField obj) {
        if (obj == null) return new HandleRef(null, IntPtr.Zero);

        // A wrapper that never owned the memory cannot give away the right to free it, so this is
        // refused rather than returning a pointer that someone else may also free.
        if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");

        var ptr = obj.swigCPtr;
        // The flag is cleared before Dispose so that Dispose only zeroes the handle and skips the
        // native delete. The saved copy in ptr keeps the address for the caller.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
    }

    /// <summary>
    /// A safety net for wrappers never disposed: it frees owned native memory when the object is
    /// collected.
    /// </summary>
    ~CThostFtdcInstrumentField() {
        Dispose(false);
    }

    /// <summary>
    /// The explicit cleanup path. Calling it again is harmless, because the handle is already zero
    /// on later calls.
    /// </summary>
    public void Dispose() {
        Dispose(true);
        // Cleanup is already done, so the finalizer is skipped to avoid a second, useless pass.
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
        // The lock makes the check, the delete and the zeroing one step, so a Dispose racing the
        // finalizer or another Dispose cannot delete the struct twice.
        lock (this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // The flag is cleared before the native delete, so even a re-entrant call sees
                    // the memory as no longer owned.
                    swigCMemOwn = false;
                    thosttraderapiPINVOKE.delete_CThostFtdcInstrumentField(swigCPtr);
                }

                // The handle is zeroed whether or not the memory was owned, so a non-owning
                // wrapper also stops pointing at memory it does not control.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }
    }

    /// <summary>
    /// Every property follows this pattern. A set writes straight into the native struct and a get
    /// reads it back on each access, so two reads can differ if native code changes the struct in
    /// between.
    /// </summary>
    public string reserve1 {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve1_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve1_get(swigCPtr);
    }

    public string ExchangeID {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ExchangeID_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ExchangeID_get(swigCPtr);
    }

    public string InstrumentName {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_InstrumentName_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_InstrumentName_get(swigCPtr);
    }

    public string reserve2 {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve2_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve2_get(swigCPtr);
    }

    public string reserve3 {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve3_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve3_get(swigCPtr);
    }

    /// <summary>
    /// Char fields are passed through unchanged. The code here does not check that a value falls in
    /// any allowed set.
    /// </summary>
    public char ProductClass {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ProductClass_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ProductClass_get(swigCPtr);
    }

    /// <summary>
    /// Integer fields are stored as given, with no range check, so values such as DeliveryMonth are
    /// not limited on this side.
    /// </summary>
    public int DeliveryYear {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_DeliveryYear_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_DeliveryYear_get(swigCPtr);
    }

    public int DeliveryMonth {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_DeliveryMonth_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_DeliveryMonth_get(swigCPtr);
    }

    public int MaxMarketOrderVolume {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MaxMarketOrderVolume_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MaxMarketOrderVolume_get(swigCPtr);
    }

    public int MinMarketOrderVolume {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MinMarketOrderVolume_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MinMarketOrderVolume_get(swigCPtr);
    }

    public int MaxLimitOrderVolume {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MaxLimitOrderVolume_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MaxLimitOrderVolume_get(swigCPtr);
    }

    public int MinLimitOrderVolume {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MinLimitOrderVolume_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MinLimitOrderVolume_get(swigCPtr);
    }

    public int VolumeMultiple {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_VolumeMultiple_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_VolumeMultiple_get(swigCPtr);
    }

    /// <summary>
    /// Double fields are also passed through with no rounding or validation on the managed side.
    /// </summary>
    public double PriceTick {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_PriceTick_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_PriceTick_get(swigCPtr);
    }

    public string CreateDate {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_CreateDate_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_CreateDate_get(swigCPtr);
    }

    public string OpenDate {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_OpenDate_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_OpenDate_get(swigCPtr);
    }

    public string ExpireDate {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ExpireDate_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ExpireDate_get(swigCPtr);
    }

    public string StartDelivDate {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_StartDelivDate_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_StartDelivDate_get(swigCPtr);
    }

    public string EndDelivDate {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_EndDelivDate_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_EndDelivDate_get(swigCPtr);
    }

    public char InstLifePhase {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_InstLifePhase_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_InstLifePhase_get(swigCPtr);
    }

    /// <summary>
    /// IsTrading is exposed as an int, not a bool, so callers compare the numeric value themselves.
    /// </summary>
    public int IsTrading {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_IsTrading_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_IsTrading_get(swigCPtr);
    }

    public char PositionType {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_PositionType_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_PositionType_get(swigCPtr);
    }

    public char PositionDateType {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_PositionDateType_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_PositionDateType_get(swigCPtr);
    }

    public double LongMarginRatio {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_LongMarginRatio_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_LongMarginRatio_get(swigCPtr);
    }

    public double ShortMarginRatio {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ShortMarginRatio_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ShortMarginRatio_get(swigCPtr);
    }

    public char MaxMarginSideAlgorithm {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MaxMarginSideAlgorithm_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_MaxMarginSideAlgorithm_get(swigCPtr);
    }

    public string reserve4 {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve4_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_reserve4_get(swigCPtr);
    }

    public double StrikePrice {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_StrikePrice_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_StrikePrice_get(swigCPtr);
    }

    public char OptionsType {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_OptionsType_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_OptionsType_get(swigCPtr);
    }

    public double UnderlyingMultiple {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_UnderlyingMultiple_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_UnderlyingMultiple_get(swigCPtr);
    }

    public char CombinationType {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_CombinationType_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_CombinationType_get(swigCPtr);
    }

    /// <summary>
    /// As with the other string fields, the value goes straight to the native setter. Any length
    /// limit or conversion is handled on the native side, not here.
    /// </summary>
    public string InstrumentID {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_InstrumentID_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_InstrumentID_get(swigCPtr);
    }

    public string ExchangeInstID {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ExchangeInstID_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ExchangeInstID_get(swigCPtr);
    }

    public string ProductID {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ProductID_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_ProductID_get(swigCPtr);
    }

    public string UnderlyingInstrID {
        set => thosttraderapiPINVOKE.CThostFtdcInstrumentField_UnderlyingInstrID_set(swigCPtr, value);
        get => thosttraderapiPINVOKE.CThostFtdcInstrumentField_UnderlyingInstrID_get(swigCPtr);
    }

    /// <summary>
    /// Allocates a fresh native struct and passes true, so this wrapper owns it and frees it on
    /// Dispose or finalization.
    /// </summary>
    public CThostFtdcInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcInstrumentField(),
                                              true) { }
}
