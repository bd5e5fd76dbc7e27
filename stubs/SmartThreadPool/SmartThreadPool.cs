// Replacement for SmartThreadPool (Amib.Threading, not served): a pool of its own worker threads running queued work items.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    /// <summary>Work run on a pool thread with the state given when it was queued; the result is not kept.</summary>
    public delegate object WorkItemCallback(object state);

    /// <summary>
    /// Runs queued work items on at most maxThreads threads of its own; minThreads of them stay while idle, the others end
    /// after idleTimeout milliseconds without work. Nothing runs before Start; Shutdown ends the threads and drops work not yet begun.
    /// </summary>
    public class SmartThreadPool : IDisposable
    {
        private readonly int m_idleTimeout;
        private readonly int m_maxThreads;
        private readonly int m_minThreads;
        private readonly Queue<KeyValuePair<WorkItemCallback, object>> m_queue = new Queue<KeyValuePair<WorkItemCallback, object>>();
        private readonly object m_sync = new object();
        private int m_threads;
        private int m_idle;
        private bool m_started;
        private bool m_shutdown;

        public SmartThreadPool(int idleTimeout, int maxThreads, int minThreads)
        {
            if (maxThreads <= 0 || minThreads < 0 || minThreads > maxThreads)
            {
                throw new ArgumentOutOfRangeException("maxThreads", "0 <= minThreads <= maxThreads, maxThreads > 0");
            }
            m_idleTimeout = idleTimeout;
            m_maxThreads = maxThreads;
            m_minThreads = minThreads;
        }

        public void Start()
        {
            lock (m_sync)
            {
                if (m_shutdown)
                {
                    throw new ObjectDisposedException(GetType().Name);
                }
                m_started = true;
                while (m_threads < m_minThreads)
                {
                    StartThread();
                }
                AddThreadsForQueue();
            }
        }

        public void QueueWorkItem(WorkItemCallback callback, object state)
        {
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }
            lock (m_sync)
            {
                if (m_shutdown)
                {
                    throw new ObjectDisposedException(GetType().Name);
                }
                m_queue.Enqueue(new KeyValuePair<WorkItemCallback, object>(callback, state));
                if (m_started)
                {
                    AddThreadsForQueue();
                }
                Monitor.Pulse(m_sync);
            }
        }

        public void Shutdown()
        {
            lock (m_sync)
            {
                m_shutdown = true;
                m_queue.Clear();
                Monitor.PulseAll(m_sync);
            }
        }

        public void Dispose()
        {
            Shutdown();
        }

        // Called under m_sync: one more thread while queued work outnumbers idle threads and the limit allows.
        private void AddThreadsForQueue()
        {
            while (m_queue.Count > m_idle && m_threads < m_maxThreads)
            {
                StartThread();
            }
        }

        private void StartThread()
        {
            m_threads++;
            m_idle++;
            Thread thread = new Thread(Work) { IsBackground = true, Name = "SmartThreadPool worker" };
            thread.Start();
        }

        private void Work()
        {
            while (true)
            {
                KeyValuePair<WorkItemCallback, object> item;
                lock (m_sync)
                {
                    while (!m_shutdown && m_queue.Count == 0)
                    {
                        if (!Monitor.Wait(m_sync, m_idleTimeout) && m_queue.Count == 0 && m_threads > m_minThreads)
                        {
                            break;
                        }
                    }
                    if (m_shutdown || m_queue.Count == 0)
                    {
                        m_threads--;
                        m_idle--;
                        return;
                    }
                    item = m_queue.Dequeue();
                    m_idle--;
                }
                try
                {
                    item.Key(item.Value);
                }
                catch (Exception)
                {
                    // A failing work item doesn't end its thread; its result (or error) is not kept.
                }
                lock (m_sync)
                {
                    m_idle++;
                }
            }
        }
    }
}
