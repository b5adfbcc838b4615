/*
 * Keeps a keyed list of rows for binding. Pushing an item whose PrimaryKey is already present
 * replaces that row in place, and a new key appends a row. A private key list runs parallel to the
 * items, index for index, and FindMatch searches it. Every public method takes the same mutex,
 * makes its change through a Do… helper, then raises its own ListChanged notice.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    public class SCBindingList<T> : BindingList<T> where T : AbsMetaData
    {
        /// <summary>
        /// allKeys[i] is the PrimaryKey of this[i]; each add, removal and clear changes both lists
        /// together so their indices stay aligned.
        /// </summary>
        private List<string> allKeys = new List<string>( );
        /// <summary>
        /// Held for the whole of each public call, including a full array push, so another call
        /// cannot run between the items of one batch.
        /// </summary>
        private Mutex mutex = new Mutex( );
        public SCBindingList( ) 
        {
            // With the base notices off, Add, RemoveAt, Clear and the indexer stay silent, leaving
            // exactly one explicit OnListChanged call per changed row below.
            this.RaiseListChangedEvents = false;
        }

        public void DeleteData( T item )
        {
            mutex.WaitOne( );
            try
            {
                // No match (-1) leaves the list unchanged and raises nothing.
                int findMatchIndex = FindMatch( item );
                ListChangedEventArgs effEvt = null;
                if ( findMatchIndex >= 0 )
                {
                    RemoveAt( findMatchIndex );
                    allKeys.RemoveAt( findMatchIndex );
                    effEvt = new ListChangedEventArgs( ListChangedType.ItemDeleted, findMatchIndex );
                    OnListChanged( effEvt );
                }
            }
            finally
            {
                mutex.ReleaseMutex( );
            }
        }

        public void ClearAll( )
        {
            mutex.WaitOne( );
            try
            {
                DoClearAll( );
            }
            finally
            {
                mutex.ReleaseMutex( );
            }
        }

        private void DoClearAll( )
        {
            // Count must be read before Clear, which sets it to zero.
            var num = this.Count;
            this.Clear( );
            allKeys.Clear( );
            for ( int i = num - 1; i >= 0; i-- )
            {
                // Raises one ItemDeleted per former row, last first. For example, 3 rows give
                // indices 2, 1 and 0, all sent after both lists are empty.
                ListChangedEventArgs effEvt = new ListChangedEventArgs( ListChangedType.ItemDeleted, i );
                OnListChanged( effEvt );
            }
        }

        public void PushData( T item )
        {
            mutex.WaitOne( );
            try
            {
                DoPushData( item );
            }
            finally
            {
                mutex.ReleaseMutex( );
            }
        }

        public void PushData( T[] itemAry )
        {
            mutex.WaitOne( );
            try
            {
                for ( int i = 0; i < itemAry.Length; i++ )
                {
                    DoPushData( itemAry[i] );
                }
            }
            finally
            {
                mutex.ReleaseMutex( );
            }
        }

        private void DoPushData( T item )
        {
            // Example: with keys [A, B], pushing B again replaces row 1 and raises ItemChanged at
            // 1, while pushing C appends it and raises ItemAdded at 2.
            int findMatchIndex = FindMatch( item );
            ListChangedEventArgs effEvt = null;
            if ( findMatchIndex >= 0 )
            {
                this[findMatchIndex] = item;
                effEvt = new ListChangedEventArgs( ListChangedType.ItemChanged, findMatchIndex );
            }
            else
            {
                Add( item );
                allKeys.Add( item.PrimaryKey );
                findMatchIndex = this.Count - 1;
                effEvt = new ListChangedEventArgs( ListChangedType.ItemAdded, findMatchIndex );
            }

            OnListChanged( effEvt );
        }

        private int FindMatch( T item )
        {
            // Linear scan returning the first index whose stored key equals the item's key, or -1.
            return allKeys.FindIndex( x => x == item.PrimaryKey );
        }
    }
}
