/*
 * Gives managed code a disposable handle to a native record reached through an IntPtr. The wrapper
 * keeps that pointer in a HandleRef plus a flag saying whether it must free it. Each property
 * getter or setter passes the handle to a matching pelbelixPINVOKE accessor and caches nothing.
 * Instances come from the public constructor, which allocates a new record and takes ownership, or
 * from the internal constructor with a pointer and flag supplied elsewhere. Dispose, the finalizer
 * and swigRelease all go through Dispose(bool), which frees an owned record at most once and then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX
{
    public class CQCVDOptionLockPositionField : IDisposable
    {
        /// <summary>
        /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a
        /// pelbelixPINVOKE call that receives it is running; it becomes a zero handle after
        /// disposal or release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must delete the record; false for borrowed pointers and
        /// after disposal or swigRelease, which keeps delete from running twice.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// With cMemoryOwn false the wrapper never calls delete, so the pointer's lifetime stays
        /// with whoever supplied it.
        /// </summary>
        internal CQCVDOptionLockPositionField(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hands the raw handle to pelbelixPINVOKE calls without changing ownership; a null wrapper
        /// maps to a zero handle instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDOptionLockPositionField obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Moves ownership to the caller: for an owned wrapper holding H, the flag is cleared first
        /// so the Dispose below only zeroes swigCPtr and skips delete, and H comes back from the
        /// copy taken before. A borrowed wrapper throws; null yields a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDOptionLockPositionField obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else
            {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization, and
        /// frees an owned record left undisposed.
        /// </summary>
        ~CQCVDOptionLockPositionField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero-handle check makes a repeated Dispose a no-op; the flag is cleared before
            // delete so no later pass frees the same pointer, and the handle is zeroed even when
            // borrowed.
            lock(this)
            {
                if(swigCPtr.Handle != IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDOptionLockPositionField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Every property reads or writes through pelbelixPINVOKE on each access with swigCPtr;
        /// after Dispose that is the zero handle.
        /// </summary>
        public string InvestorID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_InvestorID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_InvestorID_get(swigCPtr);
            return ret;
          } 
        }

        public string BusinessUnitID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_BusinessUnitID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_BusinessUnitID_get(swigCPtr);
            return ret;
          } 
        }

        public char MarketID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_MarketID_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_MarketID_get(swigCPtr);
            return ret;
          } 
        }

        public string ShareholderID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_ShareholderID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_ShareholderID_get(swigCPtr);
            return ret;
          } 
        }

        public string TradingDay
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_TradingDay_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_TradingDay_get(swigCPtr);
            return ret;
          } 
        }

        public char ExchangeID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_ExchangeID_set(swigCPtr, value);
          } 
          get
          {
            char ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_ExchangeID_get(swigCPtr);
            return ret;
          } 
        }

        public string SecurityID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_SecurityID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_SecurityID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Volume, FrozenVolume and the three position counts are independent here: each setter
        /// forwards only its own value, with no arithmetic or range check between them.
        /// </summary>
        public int Volume
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_Volume_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_Volume_get(swigCPtr);
            return ret;
          } 
        }

        public int FrozenVolume
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_FrozenVolume_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_FrozenVolume_get(swigCPtr);
            return ret;
          } 
        }

        public int HistoryPos
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_HistoryPos_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_HistoryPos_get(swigCPtr);
            return ret;
          } 
        }

        public int TodayBSPos
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_TodayBSPos_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_TodayBSPos_get(swigCPtr);
            return ret;
          } 
        }

        public int TodayPRPos
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_TodayPRPos_set(swigCPtr, value);
          } 
          get
          {
            int ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_TodayPRPos_get(swigCPtr);
            return ret;
          } 
        }

        public string ServerID
        {
          set
          {
             pelbelixPINVOKE.CQCVDOptionLockPositionField_ServerID_set(swigCPtr, value);
          } 
          get
          {
            string ret = pelbelixPINVOKE.CQCVDOptionLockPositionField_ServerID_get(swigCPtr);
            return ret;
          } 
        }

        /// <summary>
        /// Allocates a fresh record through pelbelixPINVOKE and passes true, so Dispose or the
        /// finalizer deletes it.
        /// </summary>
        public CQCVDOptionLockPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionLockPositionField(), true) {
        }
    }
}
