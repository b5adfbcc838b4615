// Stand-in for the native trading libraries behind the PELBELIX proxies (TORA, CTP, ITPDK and the
// value-added query API), which cannot be had. Every native object lives here as a managed record
// reached through its handle; the generated *PINVOKE classes hand each entry point on to this class.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PELBELIX.Native
{
    /// <summary>
    /// One native object: a struct's fields, a vector's or array's elements, a callback object's
    /// director delegates, or an API object's calls.
    /// </summary>
    public sealed class NativeObject
    {
        public readonly IntPtr Handle;
        public readonly string Type;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
        public readonly List<object> Items = new List<object>();
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public Delegate[] Callbacks;

        public NativeObject(IntPtr handle, string type)
        {
            Handle = handle;
            Type = type;
        }
    }

    /// <summary>
    /// Handle table of the stand-in: new_X creates, delete_X frees, field set/get store and return per
    /// object, vectors and pointers hold their elements, API objects keep what they are given.
    /// </summary>
    public static partial class NativeHeap
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<IntPtr, NativeObject> table = new Dictionary<IntPtr, NativeObject>();
        private static long next = 0x10000;
        private const int MaxCalls = 1000;

        /// <summary>Library-wide calls (functions without an object) are kept here.</summary>
        public static readonly NativeObject Global = new NativeObject(IntPtr.Zero, "global");

        /// <summary>Values of the libraries' constants, by name; a constant not listed reads as its type's default.</summary>
        public static readonly Dictionary<string, object> Constants = WithNullValues(KnownConstants());

        private static Dictionary<string, object> WithNullValues(Dictionary<string, object> d)
        {
            d["INT_NULL_VAL"] = int.MaxValue;
            d["FLOAT_NULL_VAL"] = double.MaxValue;
            d["CHAR_NULL_VAL"] = '\0';
            d["WORD_NULL_VAL"] = short.MaxValue;
            d["LONG_NULL_VAL"] = long.MaxValue;
            return d;
        }

        /// <summary>How a job answers an entry point: given the object and the arguments, it returns the result.</summary>
        public static readonly Dictionary<string, Func<NativeObject, object[], object>> Answers = new Dictionary<string, Func<NativeObject, object[], object>>();

        public static NativeObject Of(IntPtr p)
        {
            lock (sync)
            {
                NativeObject o;
                return p != IntPtr.Zero && table.TryGetValue(p, out o) ? o : null;
            }
        }

        public static NativeObject Of(HandleRef p)
        {
            return Of(p.Handle);
        }

        private static NativeObject Make(string type)
        {
            lock (sync)
            {
                next += 16;
                var o = new NativeObject(new IntPtr(next), type);
                table[o.Handle] = o;
                return o;
            }
        }

        public static IntPtr New(string type)
        {
            return Make(type).Handle;
        }

        public static void Delete(HandleRef p)
        {
            Free(Of(p));
        }

        private static void Free(NativeObject o)
        {
            if (o == null) return;
            lock (sync)
            {
                table.Remove(o.Handle);
            }
            foreach (var v in o.Fields.Values) Free(v as NativeObject);
            foreach (var v in o.Items) Free(v as NativeObject);
        }

        /// <summary>A deep copy, as native code copies a struct or a vector.</summary>
        private static NativeObject Clone(NativeObject o)
        {
            if (o == null) return null;
            var c = Make(o.Type);
            foreach (var kv in o.Fields) c.Fields[kv.Key] = kv.Value is NativeObject ? Clone((NativeObject)kv.Value) : kv.Value;
            foreach (var v in o.Items) c.Items.Add(v is NativeObject ? Clone((NativeObject)v) : v);
            return c;
        }

        public static IntPtr Copy(HandleRef p)
        {
            var o = Clone(Of(p));
            return o == null ? IntPtr.Zero : o.Handle;
        }

        private static string Key(string member)
        {
            return member.EndsWith("_get") || member.EndsWith("_set") ? member.Substring(0, member.Length - 4) : member;
        }

        private static T As<T>(object v)
        {
            if (v == null) return typeof(T) == typeof(string) ? (T)(object)"" : default(T);
            if (v is T) return (T)v;
            return (T)Convert.ChangeType(v, typeof(T));
        }

        public static T Get<T>(HandleRef self, [CallerMemberName] string member = null)
        {
            var o = Of(self);
            object v = null;
            if (o != null) lock (o) o.Fields.TryGetValue(Key(member), out v);
            return As<T>(v);
        }

        public static void Set<T>(HandleRef self, T value, [CallerMemberName] string member = null)
        {
            var o = Of(self);
            if (o != null) lock (o) o.Fields[Key(member)] = value;
        }

        /// <summary>Writes a field of a struct by its name, as native code fills the struct it answers with.</summary>
        public static void SetField(IntPtr p, string field, object value)
        {
            var o = Of(p);
            if (o != null) lock (o) o.Fields[o.Type + "_" + field] = value;
        }

        /// <summary>A struct or array held inside another struct: made on first use, freed with its owner.</summary>
        public static IntPtr GetInner(HandleRef self, [CallerMemberName] string member = null)
        {
            var o = Of(self);
            if (o == null) return IntPtr.Zero;
            lock (o)
            {
                object v;
                if (!o.Fields.TryGetValue(Key(member), out v) || !(v is NativeObject)) o.Fields[Key(member)] = v = Make(Key(member));
                return ((NativeObject)v).Handle;
            }
        }

        public static void SetInner(HandleRef self, HandleRef value, [CallerMemberName] string member = null)
        {
            var o = Of(self);
            var inner = Of(GetInner(self, member));
            var from = Of(value);
            if (o == null || from == null || inner == from) return;
            var c = Clone(from);
            lock (sync) table.Remove(c.Handle);
            lock (inner)
            {
                foreach (var v in inner.Fields.Values) Free(v as NativeObject);
                foreach (var v in inner.Items) Free(v as NativeObject);
                inner.Fields.Clear();
                inner.Items.Clear();
                foreach (var kv in c.Fields) inner.Fields[kv.Key] = kv.Value;
                inner.Items.AddRange(c.Items);
            }
        }

        /// <summary>ZeroMemory: every field back to empty.</summary>
        public static void Zero(HandleRef self)
        {
            var o = Of(self);
            if (o != null) lock (o) o.Fields.Clear();
        }

        public static T Const<T>(string name)
        {
            object v;
            lock (Constants) Constants.TryGetValue(name, out v);
            return As<T>(v);
        }

        // Vectors, arrays and pointers: elements by index; struct elements are copies owned by the vector.

        public static uint Size(HandleRef self)
        {
            var o = Of(self);
            if (o == null) return 0;
            lock (o) return (uint)o.Items.Count;
        }

        public static uint Capacity(HandleRef self)
        {
            var o = Of(self);
            if (o == null) return 0;
            lock (o) return (uint)o.Items.Capacity;
        }

        public static void Reserve(HandleRef self, uint n)
        {
            var o = Of(self);
            if (o != null) lock (o) if (o.Items.Capacity < n) o.Items.Capacity = (int)n;
        }

        public static IntPtr NewVector(string type, HandleRef other)
        {
            var o = Clone(Of(other)) ?? Make(type);
            return o.Handle;
        }

        private static NativeObject At(NativeObject o, int index)
        {
            if (o == null || index < 0 || index >= o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            return o.Items[index] as NativeObject;
        }

        public static IntPtr ItemPtr(HandleRef self, int index)
        {
            var o = Of(self);
            lock (sync) return At(o, index).Handle;
        }

        public static IntPtr ItemCopy(HandleRef self, int index)
        {
            var o = Of(self);
            lock (sync) return Clone(At(o, index)).Handle;
        }

        public static void SetItem(HandleRef self, int index, HandleRef value)
        {
            var o = Of(self);
            lock (sync)
            {
                Free(At(o, index));
                o.Items[index] = Clone(Of(value));
            }
        }

        public static void Add(HandleRef self, HandleRef value)
        {
            var o = Of(self);
            if (o != null) lock (sync) o.Items.Add(Clone(Of(value)));
        }

        public static void Insert(HandleRef self, int index, HandleRef value)
        {
            var o = Of(self);
            if (o == null || index < 0 || index > o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            lock (sync) o.Items.Insert(index, Clone(Of(value)));
        }

        public static void AddRange(HandleRef self, HandleRef values)
        {
            InsertRange(self, (int)Size(self), values);
        }

        public static void InsertRange(HandleRef self, int index, HandleRef values)
        {
            var o = Of(self);
            var c = Clone(Of(values));
            if (o == null || c == null || index < 0 || index > o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            lock (sync)
            {
                o.Items.InsertRange(index, c.Items);
                table.Remove(c.Handle);
            }
        }

        public static void SetRange(HandleRef self, int index, HandleRef values)
        {
            var o = Of(self);
            var from = Of(values);
            if (o == null || from == null || index < 0 || index + from.Items.Count > o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            for (int i = 0; i < from.Items.Count; i++) SetItem(self, index + i, new HandleRef(null, ((NativeObject)from.Items[i]).Handle));
        }

        public static IntPtr GetRange(HandleRef self, int index, int count)
        {
            var o = Of(self);
            if (o == null || index < 0 || count < 0 || index + count > o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            var r = Make(o.Type);
            lock (sync) for (int i = index; i < index + count; i++) r.Items.Add(Clone((NativeObject)o.Items[i]));
            return r.Handle;
        }

        public static void RemoveRange(HandleRef self, int index, int count)
        {
            var o = Of(self);
            if (o == null || index < 0 || count < 0 || index + count > o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            lock (sync)
            {
                for (int i = index; i < index + count; i++) Free(o.Items[i] as NativeObject);
                o.Items.RemoveRange(index, count);
            }
        }

        public static IntPtr Repeat(string type, HandleRef value, int count)
        {
            if (count < 0) throw new ArgumentOutOfRangeException("count", "count is less than 0");
            var r = Make(type);
            lock (sync) for (int i = 0; i < count; i++) r.Items.Add(Clone(Of(value)));
            return r.Handle;
        }

        public static void Reverse(HandleRef self, int index, int count)
        {
            var o = Of(self);
            if (o == null || index < 0 || count < 0 || index + count > o.Items.Count) throw new ArgumentOutOfRangeException("index", "Index out of range");
            lock (sync) o.Items.Reverse(index, count);
        }

        public static void Clear(HandleRef self)
        {
            var o = Of(self);
            if (o != null) RemoveRange(self, 0, o.Items.Count);
        }

        /// <summary>Plain elements of an array or pointer; an element never written reads as 0.</summary>
        public static T Item<T>(HandleRef self, int index)
        {
            var o = Of(self);
            if (o == null) return default(T);
            lock (o) return index < o.Items.Count ? As<T>(o.Items[index]) : default(T);
        }

        public static void SetItem<T>(HandleRef self, int index, T value)
        {
            var o = Of(self);
            if (o == null) return;
            lock (o)
            {
                while (o.Items.Count <= index) o.Items.Add(default(T));
                o.Items[index] = value;
            }
        }

        // Callback objects and API objects.

        /// <summary>director_connect: keeps the overridden handlers of a callback object.</summary>
        public static void Connect(HandleRef self, params Delegate[] callbacks)
        {
            var o = Of(self);
            if (o != null) o.Callbacks = callbacks;
        }

        /// <summary>Calls handler On... of a callback object, if its class overrides it; arguments as the native side passes them.</summary>
        public static bool Callback(IntPtr spi, string on, params object[] args)
        {
            var o = Of(spi);
            if (o == null || o.Callbacks == null) return false;
            foreach (var d in o.Callbacks)
            {
                if (d != null && d.Method.Name == "SwigDirectorMethod" + on)
                {
                    d.DynamicInvoke(args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>The callback object last registered with an API object (RegisterSpi).</summary>
        public static IntPtr Spi(IntPtr api)
        {
            var o = Of(api);
            if (o == null) return IntPtr.Zero;
            lock (o)
            {
                object v;
                return o.Fields.TryGetValue("Spi", out v) && v is NativeObject ? ((NativeObject)v).Handle : IntPtr.Zero;
            }
        }

        /// <summary>Create...Api: a new API object that keeps the arguments it was made with.</summary>
        public static IntPtr Create(string type, params object[] args)
        {
            var o = Make(type);
            Record(o, "Create", args);
            return o.Handle;
        }

        /// <summary>
        /// Any other entry point: the object keeps what it is given (structs are copied, as native code
        /// copies them), then the job's answer for this entry point runs, if there is one; else the
        /// call reports success.
        /// </summary>
        public static T Call<T>(HandleRef self, string member, params object[] args)
        {
            var o = self.Handle == IntPtr.Zero ? Global : Of(self);
            if (o == null) return Default<T>();
            object[] kept = Record(o, member, args);
            Func<NativeObject, object[], object> answer;
            lock (Answers) Answers.TryGetValue(member, out answer);
            return answer != null ? As<T>(answer(o, kept)) : Default<T>();
        }

        public static void Call(HandleRef self, string member, params object[] args)
        {
            Call<object>(self, member, args);
        }

        private static T Default<T>()
        {
            if (typeof(T) == typeof(bool)) return (T)(object)true;
            return As<T>(null);
        }

        /// <summary>Callback objects and the vectors or maps a call fills are kept by reference, not copied.</summary>
        private static bool Shared(NativeObject a)
        {
            return a.Callbacks != null || a.Type.EndsWith("Spi") || a.Type.EndsWith("Vector") || a.Type.EndsWith("Map");
        }

        private static object[] Record(NativeObject o, string member, object[] args)
        {
            var kept = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] is HandleRef)
                {
                    var a = Of((HandleRef)args[i]);
                    kept[i] = a == null || Shared(a) ? (object)a : Clone(a);
                }
                else kept[i] = args[i] is Array ? ((Array)args[i]).Clone() : args[i];
            }
            lock (o)
            {
                if (member.EndsWith("RegisterSpi") && kept.Length > 0) o.Fields["Spi"] = kept[0];
                if (o.Calls.Count >= MaxCalls)
                {
                    foreach (var a in o.Calls[0].Value) if (a is NativeObject && !Shared((NativeObject)a)) Free((NativeObject)a);
                    o.Calls.RemoveAt(0);
                }
                o.Calls.Add(new KeyValuePair<string, object[]>(member, kept));
            }
            return kept;
        }
    }
}
