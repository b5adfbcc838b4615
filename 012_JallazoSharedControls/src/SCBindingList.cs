using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    public class SCBindingList<T> : BindingList<T> where T : AbsMetaData
    {
        /// <summary>
        /// Runs parallel to the list: entry i holds the key of item i, so both must change
        /// together.
        /// </summary>
        private List<string> allKeys = new List<string>( );
        private Mutex mutex = new Mutex( );
        public SCBindingList( ) 
        {
            // Keeps the base class from raising its own events on Add, RemoveAt, Clear and the
            // indexer, so the grid is told only through the explicit OnListChanged calls below.
            this.RaiseListChangedEvents = false;
        }

        public void DeleteData( T item )
        {
            mutex.WaitOne( );
            int findMatchIndex = FindMatch( item );
            ListChangedEventArgs effEvt = null;
            if ( findMatchIndex >= 0 )
            {
                RemoveAt( findMatchIndex );
                allKeys.RemoveAt( findMatchIndex );
                effEvt = new ListChangedEventArgs( ListChangedType.ItemDeleted, findMatchIndex );
                OnListChanged( effEvt );
            }
            mutex.ReleaseMutex( );
        }

        public void ClearAll( )
        {
            mutex.WaitOne( );
            DoClearAll( );
            mutex.ReleaseMutex( );
        }

        private void DoClearAll( )
        {
            var num = this.Count;
            this.Clear( );
            allKeys.Clear( );
            for ( int i = 0; i < num; i++ )
            {
                // Raises one ItemDeleted per former row. For example, 3 rows give indices 0, 1 and
                // 2, all sent after both lists are empty.
                ListChangedEventArgs effEvt = new ListChangedEventArgs( ListChangedType.ItemDeleted, i );
                OnListChanged( effEvt );
            }
        }

        public void PushData( T item )
        {
            mutex.WaitOne( );
            DoPushData( item );
            mutex.ReleaseMutex( );
        }

        /// <summary>
        /// The whole array is merged under one lock.
        /// </summary>
        public void PushData( T[] itemAry )
        {
            mutex.WaitOne( );
            for ( int i = 0; i < itemAry.Length; i++ )
            {
                DoPushData( itemAry[i] );
            }
            mutex.ReleaseMutex( );
        }

        private void DoPushData( T item )
        {
            int findMatchIndex = FindMatch( item );
            ListChangedEventArgs effEvt = null;
            if ( findMatchIndex >= 0 )
            {
                // The key is unchanged, so allKeys needs no update.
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
            return allKeys.FindIndex( x => x == item.PrimaryKey );
        }
    }
}
