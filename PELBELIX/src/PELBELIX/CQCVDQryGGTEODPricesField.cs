/*
 * Native-backed query struct with a single-character market code, a date range held as strings, an
 * order-type code and paging integers. Properties forward each read and write to native code
 * through the stored handle. Owned structs are freed on disposal, borrowed ones are only detached,
 * and swigRelease passes ownership out to the caller.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryGGTEODPricesField : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Used when a pointer already exists. Passing false leaves freeing it to its owner, so
        /// Dispose only drops the reference.
        /// </summary>
        internal CQCVDQryGGTEODPricesField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDQryGGTEODPricesField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        internal static HandleRef swigRelease(CQCVDQryGGTEODPricesField obj)
        {
            if (obj != null)
            {
                // Releasing a wrapper that does not own its struct is refused with an exception,
                // so the caller never receives a pointer it has no right to free.
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                var ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            return new HandleRef(null, System.IntPtr.Zero);
        }

        ~CQCVDQryGGTEODPricesField()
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
                        pelbelixPINVOKE.delete_CQCVDQryGGTEODPricesField(this.swigCPtr);
                    }
                    // Zeroing the handle even when the struct is not owned means later property
                    // calls and disposals stop using the borrowed pointer.
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public char market
        {
            set { pelbelixPINVOKE.CQCVDQryGGTEODPricesField_market_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGGTEODPricesField_market_get(this.swigCPtr); }
        }

        public string BegDate
        {
            set { pelbelixPINVOKE.CQCVDQryGGTEODPricesField_BegDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGGTEODPricesField_BegDate_get(this.swigCPtr); }
        }

        public string EndDate
        {
            set { pelbelixPINVOKE.CQCVDQryGGTEODPricesField_EndDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGGTEODPricesField_EndDate_get(this.swigCPtr); }
        }

        /// <summary>
        /// OrderType is one character passed as is; native code, not this class, decides what each
        /// character selects.
        /// </summary>
        public char OrderType
        {
            set { pelbelixPINVOKE.CQCVDQryGGTEODPricesField_OrderType_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGGTEODPricesField_OrderType_get(this.swigCPtr); }
        }

        public int PageCount
        {
            set { pelbelixPINVOKE.CQCVDQryGGTEODPricesField_PageCount_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGGTEODPricesField_PageCount_get(this.swigCPtr); }
        }

        public int PageLocate
        {
            set { pelbelixPINVOKE.CQCVDQryGGTEODPricesField_PageLocate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryGGTEODPricesField_PageLocate_get(this.swigCPtr); }
        }

        public CQCVDQryGGTEODPricesField() : this(pelbelixPINVOKE.new_CQCVDQryGGTEODPricesField(), true) {}
    }
}
