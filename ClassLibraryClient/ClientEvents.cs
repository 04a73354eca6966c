/*
 * Keeps one shared instance whose events can be raised either by name or, for ThreadStatus,
 * directly. FireEvent reads the private field behind a field-like event of that name and invokes
 * whatever delegate it holds.
 */
using System;
using System.Reflection;

namespace ClassLibraryClient
{
    public class ClientEvents
    {
        /// <summary>
        /// Volatile, so a thread that passes the unlocked check sees a fully constructed instance.
        /// </summary>
        private static volatile ClientEvents _instance;
        private static object _instanceLock = new Object();

        public event ThreadHandler ThreadStatus;


        public ClientEvents()
        {
            
        }

        public static ClientEvents Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_instanceLock)
                    {
                        // Checked again under the lock so that two threads passing the outer check
                        // create only one instance.
                        if (_instance == null)
                            _instance = new ClientEvents();
                    }
                }

                return _instance;
            }
        }

        public void FireEvent(string eventtoraise, object obj)
        {
            // The name must match the event exactly. An unknown name, or an event with no
            // subscribers, does nothing. The single-element array means obj is handed to the
            // delegate as one argument.
            FieldInfo fi = this.GetType().GetField(eventtoraise, BindingFlags.Instance | BindingFlags.NonPublic);
            if (null != fi)
            {
                object multiDel = fi.GetValue(this);
                if (null != multiDel)
                    multiDel.GetType().GetMethod("Invoke").Invoke(multiDel, new object[] { obj });
            }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        public void ThreadStatusChanged(string identifyThread, bool isDeleting)
        {
            if(ThreadStatus != null)
                ThreadStatus(identifyThread, isDeleting);
        }
    }
}
