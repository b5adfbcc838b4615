/*
 * Wraps native objects so managed code can use them. BatchOrderInfoVector and DRWTVector behave
 * like growable lists. DoubleArray wraps a block of doubles and DoublePointer wraps a single
 * double. Each wrapper holds only a handle, and every read or write is forwarded through
 * itpdkPINVOKE. An ownership flag decides whether disposing or finalizing the wrapper deletes the
 * native object. Calls that can fail on the native side are followed at once by a check of
 * SWIGPendingException, so a recorded native error surfaces as a managed exception from the call
 * that caused it.
 */
namespace ITPDKWrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps no elements in managed memory: Count, indexing, insertion and removal all act directly on
/// the native vector named by swigCPtr.
/// </summary>
public class BatchOrderInfoVector : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<BatchOrderInfo>
 {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call that receives
  /// it; after Dispose it holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created or was given the native vector and is therefore the one
  /// that must delete it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn true hands deletion duty to this wrapper, false
  /// leaves it with whoever owns the native object.
  /// </summary>
  internal BatchOrderInfoVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than the
  /// managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(BatchOrderInfoVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native vector over to the caller. The flag is cleared before Dispose so Dispose only
  /// zeroes the handle without deleting, and the original handle is returned. A wrapper that never
  /// owned the memory cannot give it away and throws instead.
  /// </summary>
  internal static HandleRef swigRelease(BatchOrderInfoVector obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, releasing owned native memory when the wrapper is
  /// collected.
  /// </summary>
  ~BatchOrderInfoVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the native memory is already handled, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises disposal on this object. The flag is cleared before the native delete, so
  /// a repeated call finds it false and cannot delete twice; the handle is zeroed whether or not
  /// the memory was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_BatchOrderInfoVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


    /// <summary>
    /// Starts from an empty owned native vector and appends each element in order; an element that
    /// is not a BatchOrderInfo fails the foreach cast with InvalidCastException.
    /// </summary>
    public BatchOrderInfoVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (BatchOrderInfo element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Same as the untyped overload, but the element type is checked at compile time.
    /// </summary>
    public BatchOrderInfoVector(System.Collections.Generic.IEnumerable<BatchOrderInfo> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (BatchOrderInfo element in c) {
        this.Add(element);
      }
    }

  /// <summary>
  /// The native vector grows and shrinks through Add, Insert and Remove calls, so it never reports
  /// a fixed size.
  /// </summary>
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The getter returns a wrapper that does not own its pointer, so disposing it leaves the element
  /// in the vector; the setter forwards the value's handle to the native setter.
  /// </summary>
  public BatchOrderInfo this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Capacity is the native reserved size, which can be larger than Count.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Negative values are rejected before the uint cast so they cannot wrap to a huge number.
      // With Count 5, setting 3 throws, while setting 10 reserves room for 10.
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

	/// <summary>
	/// The native size is unsigned and is cast to int for the list-style API.
	/// </summary>
	public int Count {
	  get {
		return (int)size();
	  }
	}

  /// <summary>
  /// No locking guards element access; only Dispose takes a lock.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies every element into the array starting at position 0.
  /// </summary>
  public void CopyTo(BatchOrderInfo[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies every element, placing the first at arrayIndex.
  /// </summary>
  public void CopyTo(BatchOrderInfo[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Arguments are validated before anything is copied, so a failure leaves the array untouched.
  /// With Count 4, index 1 and count 3 copies elements 1..3, while index 2 and count 3 needs 5
  /// elements and throws. Each entry comes from getitemcopy, so the array holds owning copies that
  /// stay valid after the vector is cleared or disposed.
  /// </summary>
  public void CopyTo(int index, BatchOrderInfo[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Sizes the array from Count and fills it with independent owning copies through CopyTo.
  /// </summary>
  public BatchOrderInfo[] ToArray() {
    BatchOrderInfo[] array = new BatchOrderInfo[this.Count];
    this.CopyTo(array);
    return array;
  }

	/// <summary>
	/// The generic and non-generic interface paths both build the same enumerator type as the
	/// public GetEnumerator.
	/// </summary>
	System.Collections.Generic.IEnumerator<BatchOrderInfo> System.Collections.Generic.IEnumerable<BatchOrderInfo>.GetEnumerator() {
		return new BatchOrderInfoVectorEnumerator(this);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return new BatchOrderInfoVectorEnumerator(this);
	}

    /// <summary>
    /// Being public and strongly typed, this is the method foreach binds to directly on a
    /// BatchOrderInfoVector variable.
    /// </summary>
    public BatchOrderInfoVectorEnumerator GetEnumerator() {
        return new BatchOrderInfoVectorEnumerator(this);
    }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public BatchOrderInfoVector() : this(itpdkPINVOKE.new_BatchOrderInfoVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of other; a null other is passed as a zero handle, and any native
  /// error is rethrown by the check below.
  /// </summary>
  public BatchOrderInfoVector(BatchOrderInfoVector other) : this(itpdkPINVOKE.new_BatchOrderInfoVector__SWIG_1(BatchOrderInfoVector.getCPtr(other)), true) {
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the native vector; unlike most mutators it is not followed by a pending-exception
  /// check.
  /// </summary>
  public void Clear() {
    itpdkPINVOKE.BatchOrderInfoVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes the element's handle to the native append; errors such as a null element come back
  /// through the pending-exception check.
  /// </summary>
  public void Add(BatchOrderInfo x) {
    itpdkPINVOKE.BatchOrderInfoVector_Add(swigCPtr, BatchOrderInfo.getCPtr(x));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw unsigned element count behind Count and the Capacity setter.
  /// </summary>
  private uint size() {
    uint ret = itpdkPINVOKE.BatchOrderInfoVector_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = itpdkPINVOKE.BatchOrderInfoVector_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Raw unsigned reserved size behind the Capacity getter.
  /// </summary>
  private uint capacity() {
    uint ret = itpdkPINVOKE.BatchOrderInfoVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    itpdkPINVOKE.BatchOrderInfoVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Creates an owned empty native vector with room reserved for capacity elements; a native error
  /// is rethrown just after.
  /// </summary>
  public BatchOrderInfoVector(int capacity) : this(itpdkPINVOKE.new_BatchOrderInfoVector__SWIG_2(capacity), true) {
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper around a fresh native copy of the element, used where results must
  /// outlive the vector.
  /// </summary>
  private BatchOrderInfo getitemcopy(int index) {
    BatchOrderInfo ret = new BatchOrderInfo(itpdkPINVOKE.BatchOrderInfoVector_getitemcopy(swigCPtr, index), true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the element in place, so changes made through it reach the
  /// vector's element.
  /// </summary>
  private BatchOrderInfo getitem(int index) {
    BatchOrderInfo ret = new BatchOrderInfo(itpdkPINVOKE.BatchOrderInfoVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the element at index; range errors come back through the pending-exception check.
  /// </summary>
  private void setitem(int index, BatchOrderInfo val) {
    itpdkPINVOKE.BatchOrderInfoVector_setitem(swigCPtr, index, BatchOrderInfo.getCPtr(val));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends every element of values in the native call; a null values arrives as a zero handle.
  /// </summary>
  public void AddRange(BatchOrderInfoVector values) {
    itpdkPINVOKE.BatchOrderInfoVector_AddRange(swigCPtr, BatchOrderInfoVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned vector holding count elements starting at index, or null if the native
  /// call gives back no pointer.
  /// </summary>
  public BatchOrderInfoVector GetRange(int index, int count) {
    IntPtr cPtr = itpdkPINVOKE.BatchOrderInfoVector_GetRange(swigCPtr, index, count);
    BatchOrderInfoVector ret = (cPtr == IntPtr.Zero) ? null : new BatchOrderInfoVector(cPtr, true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts x before position index, shifting later elements up by one.
  /// </summary>
  public void Insert(int index, BatchOrderInfo x) {
    itpdkPINVOKE.BatchOrderInfoVector_Insert(swigCPtr, index, BatchOrderInfo.getCPtr(x));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts all of values at index in the native call.
  /// </summary>
  public void InsertRange(int index, BatchOrderInfoVector values) {
    itpdkPINVOKE.BatchOrderInfoVector_InsertRange(swigCPtr, index, BatchOrderInfoVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes one element, shifting later ones down; an out-of-range index is reported through the
  /// pending check.
  /// </summary>
  public void RemoveAt(int index) {
    itpdkPINVOKE.BatchOrderInfoVector_RemoveAt(swigCPtr, index);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes count elements starting at index.
  /// </summary>
  public void RemoveRange(int index, int count) {
    itpdkPINVOKE.BatchOrderInfoVector_RemoveRange(swigCPtr, index, count);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: a new owned vector of count entries built from value, or null on a zero
  /// pointer.
  /// </summary>
  public static BatchOrderInfoVector Repeat(BatchOrderInfo value, int count) {
    IntPtr cPtr = itpdkPINVOKE.BatchOrderInfoVector_Repeat(BatchOrderInfo.getCPtr(value), count);
    BatchOrderInfoVector ret = (cPtr == IntPtr.Zero) ? null : new BatchOrderInfoVector(cPtr, true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the whole vector in place; no pending check follows.
  /// </summary>
  public void Reverse() {
    itpdkPINVOKE.BatchOrderInfoVector_Reverse__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Reverses only the count elements starting at index.
  /// </summary>
  public void Reverse(int index, int count) {
    itpdkPINVOKE.BatchOrderInfoVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements from index onward with those of values without changing the positions
  /// before index.
  /// </summary>
  public void SetRange(int index, BatchOrderInfoVector values) {
    itpdkPINVOKE.BatchOrderInfoVector_SetRange(swigCPtr, index, BatchOrderInfoVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class BatchOrderInfoVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<BatchOrderInfo>
    {
        /// <summary>
        /// The vector being walked; elements are read through its indexer on every step.
        /// </summary>
        private BatchOrderInfoVector collectionRef;
        /// <summary>
        /// -1 before the first MoveNext and after Reset or Dispose.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Last element fetched, or null when MoveNext failed or the enumerator was rewound.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count captured at construction, used to detect changes in size during enumeration.
        /// </summary>
        private int currentSize;

        /// <summary>
        /// Snapshots Count so later MoveNext and Reset calls can compare against it.
        /// </summary>
        public BatchOrderInfoVectorEnumerator(BatchOrderInfoVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public BatchOrderInfo Current {
            // Checks run in order: not started, past the snapshot size, then no current element.
            // With a snapshot of 3, if an Add after the first MoveNext makes Count 4, the next
            // MoveNext returns false and clears currentObject, so this getter throws "Collection
            // modified."
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (BatchOrderInfo)currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
            // Lets non-generic callers reach the same checks as the typed Current.
            get {
                return Current;
            }
        }

        /// <summary>
        /// Reads Count fresh on every call and advances only if it still equals the snapshot, so
        /// any growth or shrink stops the walk. The element is fetched through the indexer and is a
        /// non-owning view.
        /// </summary>
        public bool MoveNext() {
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// Rewinds first and then throws if the size no longer matches the snapshot, so the
        /// enumerator is left rewound even when Reset fails.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        /// <summary>
        /// Only clears the position; the vector itself is neither disposed nor changed.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

}

}
namespace ITPDKWrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native array of doubles. It keeps no length of its own, so indexes are
/// passed to the native getters and setters as given.
/// </summary>
public class DoubleArray : IDisposable {
  /// <summary>
  /// Zero after Dispose; used for every native array call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; frompointer uses this with cMemoryOwn false.
  /// </summary>
  internal DoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers deletion duty to the caller: clears the flag so Dispose only zeroes the handle, then
  /// returns the original handle.
  /// </summary>
  internal static HandleRef swigRelease(DoubleArray obj) {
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

  ~DoubleArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native array only when owned; the flag is cleared first so a repeated call cannot
  /// delete it twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_DoubleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a native array of nelements doubles that this wrapper owns.
  /// </summary>
  public DoubleArray(uint nelements) : this(itpdkPINVOKE.new_DoubleArray(nelements), true) {
  }

  /// <summary>
  /// Reads one double at index from native memory.
  /// </summary>
  public double getitem(uint index) {
    return itpdkPINVOKE.DoubleArray_getitem(swigCPtr, index);
  }

  /// <summary>
  /// Writes one double at index into native memory.
  /// </summary>
  public void setitem(uint index, double value) {
    itpdkPINVOKE.DoubleArray_setitem(swigCPtr, index, value);
  }

  /// <summary>
  /// Exposes the raw native pointer as an opaque SWIGTYPE_p_double that does not own it; a zero
  /// pointer becomes null.
  /// </summary>
  public SWIGTYPE_p_double cast() {
    IntPtr cPtr = itpdkPINVOKE.DoubleArray_cast(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Wraps an existing double pointer as a non-owning DoubleArray, so disposing the result never
  /// deletes that memory; a zero pointer gives null.
  /// </summary>
  public static DoubleArray frompointer(SWIGTYPE_p_double t) {
    IntPtr cPtr = itpdkPINVOKE.DoubleArray_frompointer(SWIGTYPE_p_double.getCPtr(t));
    return (cPtr == IntPtr.Zero) ? null : new DoubleArray(cPtr, false);
  }

}

}
namespace ITPDKWrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a single native double cell, read with value and written with assign.
/// </summary>
public class DoublePointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoublePointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, as in the other wrappers.
  /// </summary>
  internal static HandleRef getCPtr(DoublePointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: the flag is cleared before Dispose so the cell is not deleted, and the
  /// handle is returned to the caller.
  /// </summary>
  internal static HandleRef swigRelease(DoublePointer obj) {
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

  ~DoublePointer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native cell only if owned, then zeroes the handle in either case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_DoublePointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native cell owned by this wrapper.
  /// </summary>
  public DoublePointer() : this(itpdkPINVOKE.new_DoublePointer(), true) {
  }

  /// <summary>
  /// Stores value into the native cell.
  /// </summary>
  public void assign(double value) {
    itpdkPINVOKE.DoublePointer_assign(swigCPtr, value);
  }

  /// <summary>
  /// Reads the current contents of the native cell.
  /// </summary>
  public double value() {
    return itpdkPINVOKE.DoublePointer_value(swigCPtr);
  }

  /// <summary>
  /// Returns the cell's address as a non-owning SWIGTYPE_p_double, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_double cast() {
    IntPtr cPtr = itpdkPINVOKE.DoublePointer_cast(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

  /// <summary>
  /// Wraps an existing double pointer without taking ownership, so Dispose leaves that memory
  /// alone.
  /// </summary>
  public static DoublePointer frompointer(SWIGTYPE_p_double t) {
    IntPtr cPtr = itpdkPINVOKE.DoublePointer_frompointer(SWIGTYPE_p_double.getCPtr(t));
    return (cPtr == IntPtr.Zero) ? null : new DoublePointer(cPtr, false);
  }

}

}
namespace ITPDKWrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Same list-over-native-vector design as BatchOrderInfoVector, holding ITPDK_DRWT elements; only
/// the itpdkPINVOKE entry points differ.
/// </summary>
public class DRWTVector : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<ITPDK_DRWT>
 {
  /// <summary>
  /// Handle to the native vector; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal DRWTVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DRWTVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; otherwise clears ownership before Dispose so the caller receives a live
  /// native vector.
  /// </summary>
  internal static HandleRef swigRelease(DRWTVector obj) {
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

  ~DRWTVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only owned memory and zeroes the handle in every case, so later calls pass a null
  /// pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_DRWTVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


    /// <summary>
    /// Builds an owned empty vector, then appends each item, casting to ITPDK_DRWT.
    /// </summary>
    public DRWTVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ITPDK_DRWT element in c) {
        this.Add(element);
      }
    }

    public DRWTVector(System.Collections.Generic.IEnumerable<ITPDK_DRWT> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ITPDK_DRWT element in c) {
        this.Add(element);
      }
    }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ITPDK_DRWT this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Rejects negative values and values below Count; the rest are reserved natively.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

	public int Count {
	  get {
		return (int)size();
	  }
	}

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ITPDK_DRWT[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ITPDK_DRWT[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying; each copied entry is an owning ITPDK_DRWT independent
  /// of the vector.
  /// </summary>
  public void CopyTo(int index, ITPDK_DRWT[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Snapshot of the current elements as owning copies.
  /// </summary>
  public ITPDK_DRWT[] ToArray() {
    ITPDK_DRWT[] array = new ITPDK_DRWT[this.Count];
    this.CopyTo(array);
    return array;
  }

	System.Collections.Generic.IEnumerator<ITPDK_DRWT> System.Collections.Generic.IEnumerable<ITPDK_DRWT>.GetEnumerator() {
		return new DRWTVectorEnumerator(this);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return new DRWTVectorEnumerator(this);
	}

    public DRWTVectorEnumerator GetEnumerator() {
        return new DRWTVectorEnumerator(this);
    }

  public DRWTVector() : this(itpdkPINVOKE.new_DRWTVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of other, owned by the new wrapper; native errors are rethrown just after.
  /// </summary>
  public DRWTVector(DRWTVector other) : this(itpdkPINVOKE.new_DRWTVector__SWIG_1(DRWTVector.getCPtr(other)), true) {
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    itpdkPINVOKE.DRWTVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends through the native call; any error recorded there is rethrown immediately.
  /// </summary>
  public void Add(ITPDK_DRWT x) {
    itpdkPINVOKE.DRWTVector_Add(swigCPtr, ITPDK_DRWT.getCPtr(x));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = itpdkPINVOKE.DRWTVector_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = itpdkPINVOKE.DRWTVector_empty(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = itpdkPINVOKE.DRWTVector_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    itpdkPINVOKE.DRWTVector_reserve(swigCPtr, n);
  }

  public DRWTVector(int capacity) : this(itpdkPINVOKE.new_DRWTVector__SWIG_2(capacity), true) {
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The true ownership flag makes the returned element free its own native copy.
  /// </summary>
  private ITPDK_DRWT getitemcopy(int index) {
    ITPDK_DRWT ret = new ITPDK_DRWT(itpdkPINVOKE.DRWTVector_getitemcopy(swigCPtr, index), true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The false ownership flag means the returned element shares the vector's memory.
  /// </summary>
  private ITPDK_DRWT getitem(int index) {
    ITPDK_DRWT ret = new ITPDK_DRWT(itpdkPINVOKE.DRWTVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ITPDK_DRWT val) {
    itpdkPINVOKE.DRWTVector_setitem(swigCPtr, index, ITPDK_DRWT.getCPtr(val));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DRWTVector values) {
    itpdkPINVOKE.DRWTVector_AddRange(swigCPtr, DRWTVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public DRWTVector GetRange(int index, int count) {
    IntPtr cPtr = itpdkPINVOKE.DRWTVector_GetRange(swigCPtr, index, count);
    DRWTVector ret = (cPtr == IntPtr.Zero) ? null : new DRWTVector(cPtr, true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ITPDK_DRWT x) {
    itpdkPINVOKE.DRWTVector_Insert(swigCPtr, index, ITPDK_DRWT.getCPtr(x));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DRWTVector values) {
    itpdkPINVOKE.DRWTVector_InsertRange(swigCPtr, index, DRWTVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    itpdkPINVOKE.DRWTVector_RemoveAt(swigCPtr, index);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    itpdkPINVOKE.DRWTVector_RemoveRange(swigCPtr, index, count);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned vector of count entries from value.
  /// </summary>
  public static DRWTVector Repeat(ITPDK_DRWT value, int count) {
    IntPtr cPtr = itpdkPINVOKE.DRWTVector_Repeat(ITPDK_DRWT.getCPtr(value), count);
    DRWTVector ret = (cPtr == IntPtr.Zero) ? null : new DRWTVector(cPtr, true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    itpdkPINVOKE.DRWTVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    itpdkPINVOKE.DRWTVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DRWTVector values) {
    itpdkPINVOKE.DRWTVector_SetRange(swigCPtr, index, DRWTVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class DRWTVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<ITPDK_DRWT>
    {
        /// <summary>
        /// Vector walked by index through its indexer.
        /// </summary>
        private DRWTVector collectionRef;
        private int currentIndex;
        private object currentObject;
        private int currentSize;

        public DRWTVectorEnumerator(DRWTVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            // Size snapshot used by MoveNext and Reset to detect changes in size.
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public ITPDK_DRWT Current {
            // Throws before the first MoveNext, past the end of the snapshot, or after a MoveNext
            // that failed.
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (ITPDK_DRWT)currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        /// <summary>
        /// Stops the walk as soon as Count differs from the snapshot, not only at the end.
        /// </summary>
        public bool MoveNext() {
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// Resets the position, then throws if Count has changed since construction.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        /// <summary>
        /// Clears position only; the DRWTVector stays usable.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

}

}
