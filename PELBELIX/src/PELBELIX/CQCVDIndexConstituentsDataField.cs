/*
 * Wraps one native index-constituent record as an IDisposable object whose properties forward each
 * read and write to pelbelixPINVOKE accessors. The public constructor allocates and owns a record,
 * and the internal one wraps a pointer with ownership chosen by the caller. swigRelease hands
 * ownership away, and Dispose deletes only an owned record before zeroing the pointer.
 */
namespace PELBELIX {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class CQCVDIndexConstituentsDataField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// With cMemoryOwn false, this wrapper never deletes the record; with true, Dispose or the
        /// finalizer deletes it.
        /// </summary>
        internal CQCVDIndexConstituentsDataField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDIndexConstituentsDataField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws for a non-owning or already-released wrapper. Otherwise it returns the pointer
        /// and disposes without deleting, so the caller now owns the record.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDIndexConstituentsDataField obj) {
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

        ~CQCVDIndexConstituentsDataField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Repeat calls do nothing once swigCPtr is zero, and the lock stops two threads from
        /// deleting the same record.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDIndexConstituentsDataField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String fields pass through unchanged, with no format check applied to the codes.
        /// </summary>
        public string WindSecCode {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_WindSecCode_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_WindSecCode_get(swigCPtr);
            } 
        }

        public string IndexID {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_IndexID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_IndexID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// EntryDate and RemoveDate are independent strings, and nothing checks that one comes
        /// before the other.
        /// </summary>
        public string EntryDate {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_EntryDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_EntryDate_get(swigCPtr);
            } 
        }

        public string RemoveDate {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_RemoveDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_RemoveDate_get(swigCPtr);
            } 
        }

        public string CurSign {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_CurSign_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_CurSign_get(swigCPtr);
            } 
        }

        /// <summary>
        /// ExchangeID is a single char, unlike the string identifiers around it.
        /// </summary>
        public char ExchangeID {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_ExchangeID_get(swigCPtr);
            } 
        }

        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_SecurityID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// A plain int, with no range enforced here.
        /// </summary>
        public int PageLocate {
            set {
                pelbelixPINVOKE.CQCVDIndexConstituentsDataField_PageLocate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDIndexConstituentsDataField_PageLocate_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates and owns a new native record; dispose it to delete the record without waiting
        /// for finalization.
        /// </summary>
        public CQCVDIndexConstituentsDataField() : this(pelbelixPINVOKE.new_CQCVDIndexConstituentsDataField(), true) {
        }
    }
}
