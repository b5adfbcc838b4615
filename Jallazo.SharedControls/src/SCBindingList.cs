/*
 * Keeps a binding list of AbsMetaData records keyed by PrimaryKey, with a private key list kept in
 * step with the items. PushData adds a record or replaces the one with the same key, DeleteData
 * removes by key and ClearAll empties both lists. Each public method holds the mutex while it
 * works, and each change raises its own ListChanged event. Items added through the base
 * BindingList methods get no entry in allKeys.
 */
using Jallazo.Common.Mvp;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Jallazo.SharedControls
{
    public class SCBindingList<T> : BindingList<T> where T : AbsMetaData
    {
        /// <summary>
        /// Holds keys in item order, so one index from FindMatch is valid for both lists.
        /// </summary>
        private readonly List<string> allKeys = new List<string>();
        /// <summary>
        /// The private Do methods assume this is already held, which lets the array overload of
        /// PushData hold it once for all items.
        /// </summary>
        private readonly Mutex mutex = new Mutex();

        public SCBindingList() : base()
        {
            // Turns off the built-in notifications so each change raises only the event the
            // methods below create.
            this.RaiseListChangedEvents = false;
        }
        public void DeleteData(T item)
        {
            this.mutex.WaitOne();
            try
            {
                // Yields -1 when no key matches; then nothing is removed and no event is raised.
                int index = FindMatch(item);
                ListChangedEventArgs e = null;
                if (index >= 0)
                {
                    RemoveAt(index);
                    allKeys.RemoveAt(index);
                    e = new ListChangedEventArgs(ListChangedType.ItemDeleted, index);
                    OnListChanged(e);
                }
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
        }

        public void ClearAll()
        {
            this.mutex.WaitOne();
            try
            {
                DoClearAll();
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
        }
        private void DoClearAll()
        {
            int count = this.Count;
            // Count is read before clearing because one ItemDeleted event is raised per former
            // record, from count-1 down to 0.
            this.Clear();
            allKeys.Clear();
            // For example, three former items raise events for indexes 2, 1 and 0.
            for (int i = count - 1;i >= 0;i--)
            {
                ListChangedEventArgs e = new ListChangedEventArgs(ListChangedType.ItemDeleted, i);
                OnListChanged(e);

            }
        }

        public void PushData(T item)
        {
            this.mutex.WaitOne();
            try
            {
                DoPushData(item);
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
        }

        public void PushData(T[] itemAry)
        {
            this.mutex.WaitOne();
            try
            {
                // Each item is matched against keys added earlier in the same array, so keys A, B,
                // A add A at 0, add B at 1, then replace index 0.
                for (int i = 0; i < itemAry.Length; i++)
                {
                    DoPushData(itemAry[i]);
                }
            }
            finally
            {
                this.mutex.ReleaseMutex();
            }
        }

        private void DoPushData(T item)
        {
            int index = FindMatch(item);
            ListChangedEventArgs e = null;
            if (index >= 0)
            {
                // The stored key is left as is because it already equals the new item's key.
                this[index] = item;
                e = new ListChangedEventArgs(ListChangedType.ItemChanged, index);
            }
            else
            {
                this.Add(item);
                allKeys.Add(item.PrimaryKey);
                index = this.Count - 1;
                e = new ListChangedEventArgs(ListChangedType.ItemAdded, index);
            }
            OnListChanged(e);
        }

        /// <summary>
        /// Matches keys by string value and returns the first hit; keys stay unique because
        /// PushData only adds when no match exists.
        /// </summary>
        private int FindMatch(T item) => allKeys.FindIndex(x => x == item.PrimaryKey);
    }
}
