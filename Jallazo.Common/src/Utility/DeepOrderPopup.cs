/*
 * Keeps deep-order message boxes from piling up. An interlocked flag lets one box show at a time
 * and drops requests that arrive while it is open, and a lock-guarded batch counter lets the
 * insert path report only the first error of each round. ShowOnce can be called from any thread
 * and marshals to the owner's UI thread when needed; ShowOnceCore's finally releases the flag once
 * the box closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 深度秩序弹窗防堆积与批量合并闸门。
    /// 1. latch：弹窗存在期间新的弹窗请求不再重复弹出。
    /// 2. 批量合并：仅插入路径使用，一轮内多条报错只弹一条，下一轮由 BeginInsertBatch 开启。
    /// </summary>
    public static class DeepOrderPopup
    {
        /// <summary>
        /// 0 when no box is showing; 1 from the moment ShowOnce claims the slot until the box is
        /// closed or posting fails.
        /// </summary>
        private static int showing;

        // ---- 批量合并(仅插入路径):一轮内多条错误合并成一条弹窗 ----
        private static readonly object batchGate = new object();
        private static int batchSeq;                      // 当前批次序号(>=1 才有批次)
        private static int notifiedSeq = -1;              // 已弹出的批次序号,-1=无

        /// <summary>插入路径开启新一轮批次。</summary>
        public static void BeginInsertBatch()
        {
            lock (batchGate)
            {
                // 新一批次;未弹出的旧批次自然弃置
                batchSeq++;
            }
        }

        /// <summary>
        /// 插入路径专用：每一轮只弹出首个报错，之后抑制至下一轮开启。
        /// </summary>
        public static void ShowInsertBatch(Control owner, string msg, string caption = null)
        {
            lock (batchGate)
            {
                // Before the first BeginInsertBatch, batchSeq is 0 and notifiedSeq is -1, so the
                // first error still shows.
                if (notifiedSeq == batchSeq)
                    return; // 弹过,抑制直到下一轮开启
                // The batch counts as notified before ShowOnce runs, so if ShowOnce drops the
                // message (box already open, owner gone) the rest of the round stays silent too.
                notifiedSeq = batchSeq;
            }

            ShowOnce(owner, msg, caption);
        }

        /// <summary>判断消息是否为深度秩序调用超时。</summary>
        public static bool IsQueryTimeout(string msg)
        {
            return !string.IsNullOrEmpty(msg) && msg.IndexOf("深度秩序调用超时", StringComparison.Ordinal) >= 0;
        }

        /// <summary>
        /// 在界面线程弹出消息框；已有弹窗显示期间的新请求直接忽略。
        /// </summary>
        public static void ShowOnce(Control owner, string msg, string caption = null)
        {
            if (string.IsNullOrEmpty(msg) || owner == null || owner.IsDisposed || !owner.IsHandleCreated)
                return;
            // 并发/重入时后到者让行不弹(MessageBox 本就模态阻塞)
            if (Interlocked.CompareExchange(ref showing, 1, 0) != 0)
                return;

            if (owner.InvokeRequired)
            {
                try
                {
                    // The flag stays set while the call is queued; if posting throws, it is reset
                    // here so later popups are not blocked forever.
                    owner.BeginInvoke(new Action(() => ShowOnceCore(owner, caption, msg)));
                }
                catch
                {
                    Interlocked.Exchange(ref showing, 0);
                }
            }
            else
            {
                ShowOnceCore(owner, caption, msg);
            }
        }

        private static void ShowOnceCore(Control owner, string caption, string msg)
        {
            try
            {
                // The owner can be disposed between posting and running; the finally still reopens
                // the gate.
                if (owner.IsDisposed)
                    return;
                if (string.IsNullOrEmpty(caption))
                    MessageBox.Show(owner, msg);
                else
                    MessageBox.Show(owner, msg, caption);
            }
            finally
            {
                Interlocked.Exchange(ref showing, 0);    // 关窗即开闸
            }
        }
    }
}
