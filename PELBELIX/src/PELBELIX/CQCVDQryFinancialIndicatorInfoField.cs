/*
 * Holds, in native memory, a query keyed by a single-character exchange code and a security
 * identifier, together with two paging integers. Every property reads or writes the native struct
 * through its own platform call. Nothing is cached on the managed side, so a value is only as
 * current as the struct. Dispose, the finalizer or swigRelease clears the handle, whichever gets
 * there first. The struct is freed on that path only when this wrapper owns it.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryFinancialIndicatorInfoField : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryFinancialIndicatorInfoField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDQryFinancialIndicatorInfoField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Hands ownership of the native struct to the caller. For an owned object the flag goes
        /// from true to false, then Dispose zeroes this wrapper's handle without deleting, and the
        /// saved handle is returned. For a wrapper that does not own its struct, the call throws
        /// instead.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDQryFinancialIndicatorInfoField obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                var ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            return new HandleRef(null, System.IntPtr.Zero);
        }

        ~CQCVDQryFinancialIndicatorInfoField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDQryFinancialIndicatorInfoField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public char ExchangeID
        {
            set { pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_ExchangeID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_ExchangeID_get(this.swigCPtr); }
        }

        public string SecurityID
        {
            set { pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_SecurityID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_SecurityID_get(this.swigCPtr); }
        }

        /// <summary>
        /// Passed straight to native code as an int; no range check happens here, so zero or
        /// negative values reach the native side unchanged.
        /// </summary>
        public int PageCount
        {
            set { pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_PageCount_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_PageCount_get(this.swigCPtr); }
        }

        public int PageLocate
        {
            set { pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_PageLocate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFinancialIndicatorInfoField_PageLocate_get(this.swigCPtr); }
        }

        public CQCVDQryFinancialIndicatorInfoField() : this(pelbelixPINVOKE.new_CQCVDQryFinancialIndicatorInfoField(), true) {}
    }
}
