/*
 * Presents a native vector of ITPDK_GDH records as a .NET collection. Each member forwards to an
 * itpdkPINVOKE call on the handle in swigCPtr, and most then turn a pending native error into a
 * thrown exception. swigCMemOwn decides whether Dispose, reached directly or from the finalizer,
 * deletes the native vector; swigRelease lets a caller take the pointer instead.
 * GDHVectorEnumerator walks items by index and stops when Count no longer matches the value it
 * captured.
 */
namespace ITPDKWrapper {
  using System;
  using System.Runtime.InteropServices;


public class GDHVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ITPDK_GDH> {
    /// <summary>
    /// Zeroed by Dispose; every later native call then receives a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set by the internal constructor. The public constructors, GetRange and Repeat pass true
    /// here.
    /// </summary>
    protected bool swigCMemOwn;

    internal GDHVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GDHVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Requires ownership, then gives it up before Dispose, so the returned handle still points at
    /// live native memory that the caller now answers for.
    /// </summary>
    internal static HandleRef swigRelease(GDHVector obj) {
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
    /// Reached only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~GDHVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            itpdkPINVOKE.delete_GDHVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The foreach cast throws InvalidCastException on an item that is not ITPDK_GDH, leaving the
    /// earlier items already added to the new vector.
    /// </summary>
    public GDHVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ITPDK_GDH element in c) {
        this.Add(element);
      }
    }

    public GDHVector(System.Collections.Generic.IEnumerable<ITPDK_GDH> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ITPDK_GDH element in c) {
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

    /// <summary>
    /// The element wrapper returned by getitem carries the ownership flag false, so it relates to
    /// this vector's storage differently from the copies made by CopyTo.
    /// </summary>
    public ITPDK_GDH this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      // Rejects negative values and values below Count, so the native capacity is never asked to
      // drop below the stored items; for example, with Count 2, setting 8 reserves 8.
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

    /// <summary>
    /// Casts the unsigned native size to int.
    /// </summary>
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

    public void CopyTo(ITPDK_GDH[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ITPDK_GDH[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// The bounds check treats index+count and arrayIndex+count as exclusive ends. Copying 2 items
    /// from index 3 of a 5-item vector into a 2-slot array at 0 passes, because 3+2 = 5 and 0+2 =
    /// 2. Each slot gets a wrapper from getitemcopy.
    /// </summary>
    public void CopyTo(int index, ITPDK_GDH[] array, int arrayIndex, int count)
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
      for (int i = 0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    public ITPDK_GDH[] ToArray() {
      ITPDK_GDH[] array = new ITPDK_GDH[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<ITPDK_GDH> System.Collections.Generic.IEnumerable<ITPDK_GDH>.GetEnumerator() {
      return new GDHVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new GDHVectorEnumerator(this);
    }

    /// <summary>
    /// Each call returns a new enumerator, which captures the Count at that moment.
    /// </summary>
    public GDHVectorEnumerator GetEnumerator() {
      return new GDHVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class GDHVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ITPDK_GDH>, IDisposable {
      private GDHVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public GDHVectorEnumerator(GDHVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ITPDK_GDH Current {
        // currentObject is null after any failed MoveNext, so reading Current then throws, whether
        // the end was reached or the size changed.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ITPDK_GDH)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Rereads the live Count on every call. If an item is removed mid-loop, the captured size no
      /// longer matches and iteration ends with false rather than an exception.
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
      /// Throws only after rewinding, when the size differs from the one captured at construction.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    /// <summary>
    /// The wrapper owns this empty native vector and deletes it on Dispose.
    /// </summary>
    public GDHVector() : this(itpdkPINVOKE.new_GDHVector__SWIG_0(), true) {
    }

    public GDHVector(GDHVector other) : this(itpdkPINVOKE.new_GDHVector__SWIG_1(GDHVector.getCPtr(other)), true) {
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This does not check for a pending exception, unlike Add.
    /// </summary>
    public void Clear() {
      itpdkPINVOKE.GDHVector_Clear(swigCPtr);
    }

    public void Add(ITPDK_GDH x) {
      itpdkPINVOKE.GDHVector_Add(swigCPtr, ITPDK_GDH.getCPtr(x));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      return itpdkPINVOKE.GDHVector_size(swigCPtr);
    }

    private bool empty() {
      return itpdkPINVOKE.GDHVector_empty(swigCPtr);
    }

    private uint capacity() {
      return itpdkPINVOKE.GDHVector_capacity(swigCPtr);
    }

    private void reserve(uint n) {
      itpdkPINVOKE.GDHVector_reserve(swigCPtr, n);
    }

    public GDHVector(int capacity) : this(itpdkPINVOKE.new_GDHVector__SWIG_2(capacity), true) {
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes true as the ownership flag, while getitem below passes false.
    /// </summary>
    private ITPDK_GDH getitemcopy(int index) {
      ITPDK_GDH ret = new ITPDK_GDH(itpdkPINVOKE.GDHVector_getitemcopy(swigCPtr, index), true);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private ITPDK_GDH getitem(int index) {
      ITPDK_GDH ret = new ITPDK_GDH(itpdkPINVOKE.GDHVector_getitem(swigCPtr, index), false);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ITPDK_GDH val) {
      itpdkPINVOKE.GDHVector_setitem(swigCPtr, index, ITPDK_GDH.getCPtr(val));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(GDHVector values) {
      itpdkPINVOKE.GDHVector_AddRange(swigCPtr, GDHVector.getCPtr(values));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Null when the native call returns a zero pointer; otherwise the new range belongs to the
    /// returned wrapper.
    /// </summary>
    public GDHVector GetRange(int index, int count) {
      IntPtr cPtr = itpdkPINVOKE.GDHVector_GetRange(swigCPtr, index, count);
      GDHVector ret = (cPtr == IntPtr.Zero) ? null : new GDHVector(cPtr, true);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ITPDK_GDH x) {
      itpdkPINVOKE.GDHVector_Insert(swigCPtr, index, ITPDK_GDH.getCPtr(x));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, GDHVector values) {
      itpdkPINVOKE.GDHVector_InsertRange(swigCPtr, index, GDHVector.getCPtr(values));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      itpdkPINVOKE.GDHVector_RemoveAt(swigCPtr, index);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      itpdkPINVOKE.GDHVector_RemoveRange(swigCPtr, index, count);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owned vector of count entries of value, or returns null on a zero pointer.
    /// </summary>
    public static GDHVector Repeat(ITPDK_GDH value, int count) {
      IntPtr cPtr = itpdkPINVOKE.GDHVector_Repeat(ITPDK_GDH.getCPtr(value), count);
      GDHVector ret = (cPtr == IntPtr.Zero) ? null : new GDHVector(cPtr, true);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      itpdkPINVOKE.GDHVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      itpdkPINVOKE.GDHVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites entries from index with those of values; range errors come back as pending
    /// exceptions.
    /// </summary>
    public void SetRange(int index, GDHVector values) {
      itpdkPINVOKE.GDHVector_SetRange(swigCPtr, index, GDHVector.getCPtr(values));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
