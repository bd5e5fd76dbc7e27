/*
 * Keeps a map from event name to an ordered list of handlers and invokes them either directly on
 * the calling thread or later on a SmartThreadPool worker. Asynchronous firing packs the name,
 * sender and arguments into a Hashtable and queues it, and HandleCallbackEvent unpacks it and
 * calls the synchronous FireEvent, so both paths share one dispatch loop. Notifications bypass the
 * handler map and go straight to a NotificationHandler. The pool is started in the constructor and
 * is stopped through OnApplicationExit.
 */
using System;
using System.Collections;

using Amib.Threading;

using log4net;

namespace Privovio.Base.Messaging
{
    internal class EventManager : IEventManager
    {
        public EventManager()
        {
            // Just check to initialize hashtable
            if (handlerMap == null)
            {
                handlerMap = new Hashtable();
            }

            ntfHandler = new NotificationHandler();
            // The SmartThreadPool arguments are the idle timeout in milliseconds, the maximum
            // thread count and the minimum thread count: at most 30 workers run, and idle workers
            // above 5 end after 10 seconds.
            smartThreadPool = new SmartThreadPool(10000, 30, 5);
            smartThreadPool.Start();
        }

        public void AddHandler(string eventType, GlobalEventHandler handler)
        {
            if (String.IsNullOrEmpty(eventType) || handler == null)
            {
                return;
            }

            lock (handlerMap)
            {
                // Check to see if the key is existing.
                ArrayList handlerList;
                if (handlerMap.ContainsKey(eventType))
                {
                    handlerList = (ArrayList)handlerMap[eventType];
                }
                else
                {
                    handlerList = new ArrayList();
                    handlerMap[eventType] = handlerList;
                }

                // Handlers run in the order they were added, and duplicates are not filtered.
                handlerList.Add(handler);
            }
        }

        public void RemoveHandler(string eventType, GlobalEventHandler handler)
        {
            // Remove Handler.
            if (String.IsNullOrEmpty(eventType) || handler == null)
            {
                return;
            }

            lock (handlerMap)
            {
                if (handlerMap.ContainsKey(eventType))
                {
                    ArrayList handlerList = (ArrayList)handlerMap[eventType];
                    if (handlerList.Contains(handler))
                    {
                        // ArrayList.Remove drops only the first equal delegate, and a list that
                        // becomes empty stays in the map.
                        handlerList.Remove(handler);
                    }
                }
            }
        }

        public void FireEvent(string eventType, object sender, GlobalEventArgs e)
        {
            if (String.IsNullOrEmpty(eventType) || sender == null || e == null)
            {
                return;
            }

            // Using event notification system.
            ArrayList handlerList = null;
            lock (handlerMap)
            {
                if (handlerMap.ContainsKey(eventType))
                {
                    handlerList = (ArrayList)((ArrayList)handlerMap[eventType]).Clone();
                }
            }
            if (handlerList != null)
            {
                foreach (GlobalEventHandler handler in handlerList)
                {
                    // Each handler gets its own try block, so one failure is logged and the
                    // remaining handlers still run.
                    try
                    {
                        handler(sender, e);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error occurred while processing event {0} {1}", eventType, ex);
                    }

                }
            }
        }

        public void FireAsynchronizedEvent(string eventType, object sender, GlobalEventArgs e)
        {
            if (String.IsNullOrEmpty(eventType) || sender == null || e == null)
            {
                return;
            }

            Hashtable props = new Hashtable();
            props["eventType"] = eventType;
            props["sender"] = sender;
            props["eventArgs"] = e;
            // The caller returns at once, and the handlers later see this same GlobalEventArgs
            // instance on a pool thread.
            smartThreadPool.QueueWorkItem(new WorkItemCallback(this.HandleCallbackEvent), props);
        }

        public object HandleCallbackEvent(object state)
        {
            if (state == null)
            {
                return null;
            }

            Hashtable props = (Hashtable)state;
            string eventType = props["eventType"].ToString();
            GlobalEventArgs e = (GlobalEventArgs)props["eventArgs"];
            // Reuses the synchronous path, which repeats the null checks and the per-handler error
            // logging.
            FireEvent(eventType, props["sender"], e);
            return null;
        }

        public void FireNotification(NotificationDetail ntf)
        {
            ntfHandler.Handle(ntf);
        }
        public void OnApplicationExit(object sender, EventArgs e)
        {
            // Any failure while stopping the pool is swallowed so it cannot disturb application
            // exit.
            try
            {
                smartThreadPool.Shutdown();
                smartThreadPool.Dispose();
            }
            catch (Exception)
            {
                //Ignore
            }
        }

        #region fields
        // Stores handlers binding for each event.
        private Hashtable handlerMap;
        private NotificationHandler ntfHandler;
        private SmartThreadPool smartThreadPool;
        private readonly ILog log = LogManager.GetLogger(typeof(EventManager));
        #endregion
    }
}
