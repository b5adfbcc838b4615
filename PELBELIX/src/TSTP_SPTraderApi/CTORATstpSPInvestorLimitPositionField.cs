/*
 * Holds one native investor limit-position record behind a managed wrapper. Its properties keep no
 * values on the managed side: each getter and setter calls TSTPPINVOKE with the stored native
 * handle. An instance either allocates its own native record through the public constructor and
 * owns it, or wraps a pointer passed to the internal constructor, with ownership chosen by the
 * caller. Dispose, or the finalizer if Dispose is never called, frees the native record only when
 * this instance owns it, and then clears the handle. Properties read and write through that
 * handle, so they depend on it still pointing at the record.
 */
namespace TSTP_SPTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPInvestorLimitPositionField : IDisposable
    {
        /// <summary>
        /// Native pointer wrapped in a HandleRef that names this object as its owner, so the
        /// wrapper stays reachable until each interop call that receives it returns. It is reset to
        /// a zero handle on disposal.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// True when this wrapper is responsible for deleting the native record. Dispose clears it
        /// before the delete call, so a second disposal cannot delete the record again.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Stores cPtr as given rather than copying the record. Pass cMemoryOwn as false when
        /// something else keeps the record alive and will free it, or true to hand deletion over to
        /// this wrapper.
        /// </summary>
        internal CTORATstpSPInvestorLimitPositionField(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives other wrappers and interop calls the raw handle. A null object maps to a zero
        /// handle instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPInvestorLimitPositionField obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer path for wrappers that were never disposed. It runs the same release logic, so
        /// an owned native record is still freed when the wrapper is collected.
        /// </summary>
        ~CTORATstpSPInvestorLimitPositionField()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases the native record immediately. Suppressing finalization afterwards avoids a
        /// second, redundant pass through Dispose(false) once the record is gone.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under a lock on this instance, so concurrent Dispose calls cannot both see a
        /// non-zero handle and delete the record twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                // A zero handle means the record was already released or never set, so repeated
                // disposal does nothing.
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // A borrowed pointer (ownership false) is only detached here, never deleted,
                    // which leaves freeing it to the native side.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInvestorLimitPositionField(this.swigCPtr);
                    }
                    // The handle is cleared whether or not the record was owned, so later property
                    // calls pass a zero pointer instead of a stale one.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Each get and set crosses into native code through TSTPPINVOKE and nothing is cached. A
        /// value written on the native side is therefore visible on the next read.
        /// </summary>
        public string InvestorID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_InvestorID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_InvestorID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// ExchangeID is held as a single char, so it carries one code character rather than text.
        /// </summary>
        public char ExchangeID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_ExchangeID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_ExchangeID_set(this.swigCPtr, value);
            }
        }

        public string SecurityID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_SecurityID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_SecurityID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Each int limit from here down has a matching Frozen property further below with the same
        /// prefix, for example TotalPositionLimit and TotalPositionFrozen. The code keeps them as
        /// independent fields and never checks one against the other.
        /// </summary>
        public int TotalPositionLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TotalPositionLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TotalPositionLimit_set(this.swigCPtr, value);
            }
        }

        public int LongPositionLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPositionLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPositionLimit_set(this.swigCPtr, value);
            }
        }

        public int TodayBuyOpenLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayBuyOpenLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayBuyOpenLimit_set(this.swigCPtr, value);
            }
        }

        public int TodaySellOpenLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodaySellOpenLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodaySellOpenLimit_set(this.swigCPtr, value);
            }
        }

        public int TodayCoveredOpenLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayCoveredOpenLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayCoveredOpenLimit_set(this.swigCPtr, value);
            }
        }

        public int TodayOpenLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayOpenLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayOpenLimit_set(this.swigCPtr, value);
            }
        }

        public int LongCallPositionLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongCallPositionLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongCallPositionLimit_set(this.swigCPtr, value);
            }
        }

        public int LongPutPositionLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPutPositionLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPutPositionLimit_set(this.swigCPtr, value);
            }
        }

        public int LongUnderlyingPositionLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongUnderlyingPositionLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongUnderlyingPositionLimit_set(this.swigCPtr, value);
            }
        }

        public int ShortUnderlyingPositionLimit
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_ShortUnderlyingPositionLimit_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_ShortUnderlyingPositionLimit_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Frozen counterparts of the limit fields above, each with its own native accessor. There
        /// is no range check on the managed side, so a negative value reaches the native setter
        /// unchanged.
        /// </summary>
        public int TotalPositionFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TotalPositionFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TotalPositionFrozen_set(this.swigCPtr, value);
            }
        }

        public int LongPositionFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPositionFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPositionFrozen_set(this.swigCPtr, value);
            }
        }

        public int TodayBuyOpenFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayBuyOpenFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayBuyOpenFrozen_set(this.swigCPtr, value);
            }
        }

        public int TodaySellOpenFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodaySellOpenFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodaySellOpenFrozen_set(this.swigCPtr, value);
            }
        }

        public int TodayCoveredOpenFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayCoveredOpenFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayCoveredOpenFrozen_set(this.swigCPtr, value);
            }
        }

        public int TodayOpenFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayOpenFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_TodayOpenFrozen_set(this.swigCPtr, value);
            }
        }

        public int LongCallPositionFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongCallPositionFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongCallPositionFrozen_set(this.swigCPtr, value);
            }
        }

        public int LongPutPositionFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPutPositionFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongPutPositionFrozen_set(this.swigCPtr, value);
            }
        }

        public int LongUnderlyingPositionFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongUnderlyingPositionFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_LongUnderlyingPositionFrozen_set(this.swigCPtr, value);
            }
        }

        public int ShortUnderlyingPositionFrozen
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_ShortUnderlyingPositionFrozen_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorLimitPositionField_ShortUnderlyingPositionFrozen_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Allocates a fresh native record through new_CTORATstpSPInvestorLimitPositionField and
        /// passes true for ownership. This wrapper must then be disposed, or finalized, to free the
        /// record.
        /// </summary>
        public CTORATstpSPInvestorLimitPositionField() : this(TSTPPINVOKE.new_CTORATstpSPInvestorLimitPositionField(), true)
        {
        }
    }
}
