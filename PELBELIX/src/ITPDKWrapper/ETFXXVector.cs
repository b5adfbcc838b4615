/*
 * Exposes a native vector of ITPDK_ETFXX records as a growable .NET list. Each read, write and
 * resize goes through itpdkPINVOKE to the native object in swigCPtr, and most calls then rethrow
 * any exception the native side left pending. swigCMemOwn records whether the wrapper owns the
 * native memory, and Dispose, the finalizer and swigRelease check it so the vector is deleted at
 * most once. ETFXXVectorEnumerator reads items through the indexer and notices changes only by
 * comparing Count.
 */
namespace ITPDKWrapper {
  using System;
  using System.Runtime.InteropServices;


public class ETFXXVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ITPDK_ETFXX> {
    /// <summary>
    /// HandleRef pairs the native address with this wrapper, so the wrapper stays reachable during
    /// each native call that takes it; a zero handle marks a disposed or released wrapper.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when Dispose must delete the native vector; Dispose and swigRelease clear it
    /// before the handle is dropped.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// With cMemoryOwn false, Dispose only zeroes the handle and never deletes the native vector.
    /// </summary>
    internal ETFXXVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, which is what the copy constructor and AddRange pass
    /// on for null arguments.
    /// </summary>
    internal static HandleRef getCPtr(ETFXXVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native pointer to the caller and leaves this wrapper disposed. The flag is cleared
    /// first, so the Dispose that follows zeroes the handle without deleting. Throws when the
    /// memory is not owned; a null wrapper yields a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(ETFXXVector obj) {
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

    ~ETFXXVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Under a lock on the wrapper, deletes only a non-zero, owned handle and then zeroes it, so a
    /// second call, or one after swigRelease, does nothing; the disposing flag is not read.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            itpdkPINVOKE.delete_ETFXXVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Starts from an empty native vector and appends items one by one; foreach casts each item to
    /// ITPDK_ETFXX, so an item of another type throws InvalidCastException after the earlier items
    /// were already added.
    /// </summary>
    public ETFXXVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ITPDK_ETFXX element in c) {
        this.Add(element);
      }
    }

    public ETFXXVector(System.Collections.Generic.IEnumerable<ITPDK_ETFXX> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ITPDK_ETFXX element in c) {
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
    /// Reads build the element wrapper with the ownership flag false (see getitem); index errors
    /// come back from the native side as pending exceptions.
    /// </summary>
    public ITPDK_ETFXX this[int index]  {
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
      // Capacity can only grow: a negative value or one below Count throws. With Count 5, setting
      // 3 throws and setting 10 calls reserve(10).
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

    /// <summary>
    /// The only lock in this class guards Dispose, not element access.
    /// </summary>
    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(ITPDK_ETFXX[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ITPDK_ETFXX[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Checks every argument, then copies count items from position index into the array starting
    /// at arrayIndex. Example: with Count 4, index 1 and count 3 pass (1+3 = 4), but count 4
    /// throws. Items come from getitemcopy, so their wrappers carry the ownership flag true, unlike
    /// the indexer's.
    /// </summary>
    public void CopyTo(int index, ITPDK_ETFXX[] array, int arrayIndex, int count)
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

    /// <summary>
    /// An empty vector gives an empty array.
    /// </summary>
    public ITPDK_ETFXX[] ToArray() {
      ITPDK_ETFXX[] array = new ITPDK_ETFXX[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<ITPDK_ETFXX> System.Collections.Generic.IEnumerable<ITPDK_ETFXX>.GetEnumerator() {
      return new ETFXXVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new ETFXXVectorEnumerator(this);
    }

    /// <summary>
    /// Because this method is public, foreach over the class binds to it directly rather than
    /// through the interfaces.
    /// </summary>
    public ETFXXVectorEnumerator GetEnumerator() {
      return new ETFXXVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ETFXXVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ITPDK_ETFXX>, IDisposable {
      private ETFXXVector collectionRef;
      /// <summary>
      /// -1 before the first MoveNext and after Reset or Dispose; otherwise the last position read.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Null whenever the last MoveNext returned false, which Current reports as a modified
      /// collection.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction; MoveNext and Reset compare the live Count with it.
      /// </summary>
      private int currentSize;

      public ETFXXVectorEnumerator(ETFXXVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ITPDK_ETFXX Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (ITPDK_ETFXX)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is below the live Count and that Count still equals the
      /// captured one. For an empty vector, 0 &lt; 0 fails at once. If an item is added mid-loop,
      /// the sizes differ and it returns false instead of throwing.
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
      /// Rewinds before the size check, so the position is reset even when it throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// The vector itself is left undisposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    public ETFXXVector() : this(itpdkPINVOKE.new_ETFXXVector__SWIG_0(), true) {
    }

    /// <summary>
    /// A null other is passed as a zero handle; any native error is rethrown after the wrapper is
    /// built.
    /// </summary>
    public ETFXXVector(ETFXXVector other) : this(itpdkPINVOKE.new_ETFXXVector__SWIG_1(ETFXXVector.getCPtr(other)), true) {
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      itpdkPINVOKE.ETFXXVector_Clear(swigCPtr);
    }

    public void Add(ITPDK_ETFXX x) {
      itpdkPINVOKE.ETFXXVector_Add(swigCPtr, ITPDK_ETFXX.getCPtr(x));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// These private native calls are reached only through Count, Capacity and IsEmpty.
    /// </summary>
    private uint size() {
      return itpdkPINVOKE.ETFXXVector_size(swigCPtr);
    }

    private bool empty() {
      return itpdkPINVOKE.ETFXXVector_empty(swigCPtr);
    }

    private uint capacity() {
      return itpdkPINVOKE.ETFXXVector_capacity(swigCPtr);
    }

    private void reserve(uint n) {
      itpdkPINVOKE.ETFXXVector_reserve(swigCPtr, n);
    }

    public ETFXXVector(int capacity) : this(itpdkPINVOKE.new_ETFXXVector__SWIG_2(capacity), true) {
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only CopyTo uses this; it passes true as the ownership flag, where getitem passes false.
    /// </summary>
    private ITPDK_ETFXX getitemcopy(int index) {
      ITPDK_ETFXX ret = new ITPDK_ETFXX(itpdkPINVOKE.ETFXXVector_getitemcopy(swigCPtr, index), true);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private ITPDK_ETFXX getitem(int index) {
      ITPDK_ETFXX ret = new ITPDK_ETFXX(itpdkPINVOKE.ETFXXVector_getitem(swigCPtr, index), false);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, ITPDK_ETFXX val) {
      itpdkPINVOKE.ETFXXVector_setitem(swigCPtr, index, ITPDK_ETFXX.getCPtr(val));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ETFXXVector values) {
      itpdkPINVOKE.ETFXXVector_AddRange(swigCPtr, ETFXXVector.getCPtr(values));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public ETFXXVector GetRange(int index, int count) {
      IntPtr cPtr = itpdkPINVOKE.ETFXXVector_GetRange(swigCPtr, index, count);
      // A zero pointer yields null; otherwise the returned wrapper owns the new native vector.
      ETFXXVector ret = (cPtr == IntPtr.Zero) ? null : new ETFXXVector(cPtr, true);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ITPDK_ETFXX x) {
      itpdkPINVOKE.ETFXXVector_Insert(swigCPtr, index, ITPDK_ETFXX.getCPtr(x));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ETFXXVector values) {
      itpdkPINVOKE.ETFXXVector_InsertRange(swigCPtr, index, ETFXXVector.getCPtr(values));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      itpdkPINVOKE.ETFXXVector_RemoveAt(swigCPtr, index);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      itpdkPINVOKE.ETFXXVector_RemoveRange(swigCPtr, index, count);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public static ETFXXVector Repeat(ITPDK_ETFXX value, int count) {
      IntPtr cPtr = itpdkPINVOKE.ETFXXVector_Repeat(ITPDK_ETFXX.getCPtr(value), count);
      ETFXXVector ret = (cPtr == IntPtr.Zero) ? null : new ETFXXVector(cPtr, true);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the ranged overload, this does not check for a pending exception.
    /// </summary>
    public void Reverse() {
      itpdkPINVOKE.ETFXXVector_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count) {
      itpdkPINVOKE.ETFXXVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ETFXXVector values) {
      itpdkPINVOKE.ETFXXVector_SetRange(swigCPtr, index, ETFXXVector.getCPtr(values));
      if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
