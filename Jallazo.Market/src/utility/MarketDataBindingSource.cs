namespace Jallazo.Market.utility
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;
    using DevExpress.XtraEditors;
    using Jallazo.Common.MetaData;

    /// <summary>
    /// "行情窗"的行情数据表, 虽然从DotNet的类型系统来说, 这个类型的数据容器并非棱模两可的.
    /// 但作为语义化以及概念化的清理, 我们还是将它另辟类型.
    /// 这个类型的作用依然是服务于"行情窗"这一窗体里DataGridView这个控件的ItemSource,
    /// 因为一些精细的操作
    ///
    /// 暂时不考虑, 将来, 或许我们会注册多个DataGridView的ItemSource到同一个对象上
    /// 对于这样的情况, 我们需要做一定的封装工作，了解并且掌握它们.
    /// </summary>
    public class MarketDataBindingSource : BindingList<AppMarketData>
    {
        #region statement
        /// <summary>
        /// MarketBaseView的CHandle
        /// </summary>
        private XtraUserControl                    mParentControl        = null;

        /// <summary>
        /// Created unstarted; StartTimer starts it, and a Task can be started only once, so
        /// StartTimer must be called at most once per instance.
        /// </summary>
        private Task                               mUpdateGuiTimer       = null;

        private CancellationTokenSource            mUpdateGuiCancelToken = null;

        private int                                mUpdateGuiFreq        = 1000;

        private readonly ConcurrentDictionary<string, int> mMarketIdInBindingList = new ConcurrentDictionary<string, int>();

        private readonly ConcurrentQueue<AppMarketData>    mToDealMarketQueue     = new ConcurrentQueue<AppMarketData>();

        private int                                mCurIndex             = -1;

        private readonly List<string>              myGridOnlyFutures     = new List<string>();
        #endregion

        #region //构造函数
        public MarketDataBindingSource(XtraUserControl pControl)
        {
            this.mParentControl        = pControl;
            // With this off, Add, RemoveAt and Insert raise no ListChanged of their own;
            // CommitUpdateGui collects the events and raises them itself once a pass is done.
            this.RaiseListChangedEvents = false;
            this.mUpdateGuiTimer        = new Task(UpdateGui);
            this.mUpdateGuiCancelToken  = new CancellationTokenSource();
        }
        #endregion

        public void AddFilterSecurity(string pFilter)
        {
            this.myGridOnlyFutures.Add(pFilter);
        }

        #region //private method
        private void UpdateGui()
        {
            while (true)
            {
                // Cancel请求, 不可调和
                if (this.mUpdateGuiCancelToken.IsCancellationRequested)
                {
                    return;
                }

                // WinForm关闭 temporary
                if (this.mParentControl.IsDisposed) return;

                // 说明, 行情到达即刷新制, 有可能瞬时住住阻塞Gui线程. 现在改为定时刷新, 一秒一次.
                this.CommitUpdateGui();
                // Milliseconds. The default is 1000 until StartTimer sets it from seconds.
                Thread.Sleep(this.mUpdateGuiFreq);
            } // Dead-Loop
        }

        /// <summary>
        /// 好像DevExpress的,, 一些优秀的Controller在反射上有着反映问题, 虽然它说IItemSource更新了, 但是仍不见刷新(搞了我X天)
        /// 所以需要在这里TRIGGER一下刷新
        ///
        /// 经试验这并不是反应问题(见原注释)
        /// 而是, 控件的当前Row选中 或是 最小索引RowGrid可视在重新Load Source时Reset, 需要利用当前控件的偏移进行动态刷新!
        /// </summary>
        public void CommitUpdateGui()
        {
            // The pass is only ever posted from a non-UI thread such as the update loop; a call
            // already on the UI thread returns without applying anything.
            if (!this.mParentControl.InvokeRequired) return;

            this.mParentControl.BeginInvoke((EventHandler)delegate (object a, EventArgs b)
            {
                List<ListChangedEventArgs> mListChangedEvents = new List<ListChangedEventArgs>();

                // The count is taken once, so quotes enqueued during this pass wait for the next
                // tick instead of stretching this one.
                var tSize = this.mToDealMarketQueue.Count;

                for (int i = 0; i < tSize; ++i)
                {
                    // Gets the AppMarket data.
                    AppMarketData tMarket;
                    if (this.mToDealMarketQueue.TryDequeue(out tMarket))
                    {
                        // An empty filter lets every security through. Otherwise unlisted ids are
                        // dequeued and dropped.
                        if (this.myGridOnlyFutures.Count > 0 && this.myGridOnlyFutures.IndexOf(tMarket.WebSecurityId) < 0)
                        {
                            continue;
                        }

                        int tDataSourceIndex;

                        // ... and it is in the BindingList(already mapped)
                        if (this.mMarketIdInBindingList.TryGetValue(tMarket.WebSecurityId, out tDataSourceIndex))
                        {
                            // We need to Save the Previous AppMarketData property
                            AppMarketData tOldMarket = this[tDataSourceIndex];
                            // The incoming object replaces the stored row, so name and exchange
                            // fields are carried over from the row it replaces.
                            tMarket.SecurityName = tOldMarket.SecurityName;
                            tMarket.ExchangeChar = tOldMarket.ExchangeChar;
                            tMarket.ExchangeId   = tOldMarket.ExchangeId;

                            // To make the BindingSource Can Notify the DataGridView Binded
                            // The Item is Changed
                            // Because the ListChanged Signal is Not visible in Obj Out of this class
                            // It's Strange something about the Design of BindingList and BindingSource
                            this.RemoveAt(tDataSourceIndex);
                            this.Insert(tDataSourceIndex, tMarket);
                            mListChangedEvents.Add( new ListChangedEventArgs(ListChangedType.ItemChanged, tDataSourceIndex));
                        }
                        else // ... and the item is not first recieved by the dds
                        {
                            // mCurIndex always equals Count - 1 after the Add, because rows are
                            // only appended here and removed all at once by ClearMarket. The first
                            // security gets index 0.
                            this.mCurIndex++;
                            this.mMarketIdInBindingList[tMarket.WebSecurityId] = this.mCurIndex;
                            this.Add(tMarket);
                            mListChangedEvents.Add(new ListChangedEventArgs(ListChangedType.ItemAdded, this.mCurIndex));
                        }
                    }
                }

                // Raised only after all list changes in this pass, on the UI thread.
                foreach (ListChangedEventArgs tListChangedEvents in mListChangedEvents)
                {
                    this.OnListChanged(tListChangedEvents);
                }
            });
        }
        #endregion

        /// <summary>
        /// UpdateGui Use A Timer
        /// This is the TimerInterval
        /// </summary>
        /// <param name="pFreq"></param>
        public void StartTimer(int pFreq)
        {
            // pFreq is in seconds: 2 gives a 2000 ms pause between passes.
            this.mUpdateGuiFreq = pFreq*1000;
            this.mUpdateGuiTimer.Start();
        }

        /// <summary>
        /// 加入待处理的的行情数据 ( Spin Lock )
        /// </summary>
        /// <param name="pMarket"></param>
        public void AddMarket(AppMarketData pMarket)
        {
            this.mToDealMarketQueue.Enqueue(pMarket);
        }

        public bool TryGetMarket(string pKey, out AppMarketData pMarket)
        {
            pMarket = null;

            // ConcurrentDictionary throws on a null key, so null is answered here as not found.
            if (pKey == null)
            {
                return false;
            }

            int tDataSourceIndex;
            if (this.mMarketIdInBindingList.TryGetValue(pKey, out tDataSourceIndex))
            {
                pMarket = this[tDataSourceIndex];
                return true;
            }

            return false;
        }

        /// <summary>
        /// Currently Only Used When
        /// Trying to Change History Market Continued
        /// Key is WebSecurityId
        /// If not, return -1
        /// </summary>
        /// <param name="pWebSecurityId"></param>
        /// <returns></returns>
        public int TryGetDataSourceId(string pWebSecurityId)
        {
            int tDataSourceId = -1;
            this.mMarketIdInBindingList.TryGetValue(pWebSecurityId, out tDataSourceId);

            return tDataSourceId;
        }

        /// <summary>
        /// 清空行情数据
        /// 行情有, 自己又清除执行, 所以可以不加锁机制
        /// </summary>
        public void ClearMarket()
        {
            // The queue is drained first so pending quotes are not added back after the list and
            // index map are cleared.
            while (!this.mToDealMarketQueue.IsEmpty)
            {
                AppMarketData tTemp = null;
                this.mToDealMarketQueue.TryDequeue(out tTemp);
            }

            this.mMarketIdInBindingList.Clear();
            this.Clear();
            // Reset together with the list so the next new security again maps to index 0.
            this.mCurIndex = -1;
            // List events are off, so the bound grid is told of the reset here.
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void Stop()
        {
            // The loop checks the token only before each pass, so it can exit only after its
            // current sleep finishes.
            this.mUpdateGuiCancelToken.Cancel();
            Thread.Sleep(1000);
        }
    }
}
