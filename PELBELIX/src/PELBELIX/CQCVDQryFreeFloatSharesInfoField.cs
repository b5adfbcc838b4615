/*
 * Wraps a native query struct that carries begin and end date strings, a single-character exchange
 * code, a security identifier and two paging integers. Callers create it with the public
 * constructor, which allocates the struct and marks it owned, then set the properties and pass it
 * on through the internal getCPtr accessor. Disposing frees the struct, while a wrapper built
 * around a borrowed pointer only forgets the pointer.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryFreeFloatSharesInfoField : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryFreeFloatSharesInfoField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDQryFreeFloatSharesInfoField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        internal static HandleRef swigRelease(CQCVDQryFreeFloatSharesInfoField obj)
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

        /// <summary>
        /// The finalizer is the fallback when Dispose is never called. It takes the same path as
        /// Dispose(true), because the disposing argument is never read.
        /// </summary>
        ~CQCVDQryFreeFloatSharesInfoField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under a lock on this object so that two disposal calls cannot both pass the
        /// non-zero check and delete the struct twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDQryFreeFloatSharesInfoField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Dates are plain strings with no format check here; whatever text is set is handed to
        /// native code as is.
        /// </summary>
        public string BegDate
        {
            set { pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_BegDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_BegDate_get(this.swigCPtr); }
        }

        public string EndDate
        {
            set { pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_EndDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_EndDate_get(this.swigCPtr); }
        }

        public char ExchangeID
        {
            set { pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_ExchangeID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_ExchangeID_get(this.swigCPtr); }
        }

        public string SecurityID
        {
            set { pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_SecurityID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_SecurityID_get(this.swigCPtr); }
        }

        /// <summary>
        /// PageCount and PageLocate are independent ints, and this class enforces no relation
        /// between them, such as one being below the other.
        /// </summary>
        public int PageCount
        {
            set { pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_PageCount_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_PageCount_get(this.swigCPtr); }
        }

        public int PageLocate
        {
            set { pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_PageLocate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFreeFloatSharesInfoField_PageLocate_get(this.swigCPtr); }
        }

        public CQCVDQryFreeFloatSharesInfoField() : this(pelbelixPINVOKE.new_CQCVDQryFreeFloatSharesInfoField(), true) {}
    }
}
