/*
 * Exposes the client's connection events on one shared instance, lazily created under a
 * double-checked lock. Code raises an event by passing its exact name and one argument to
 * FireEvent. FireEvent finds the event's backing field by reflection and invokes the delegate.
 * Subscribers attach through Instance, so a raiser must use the same instance for them to be
 * notified.
 */
using System;
using System.Reflection;

namespace ClassLibraryClient
{
    public class ConnectionEvents
    {
        private static volatile ConnectionEvents _instance;
        private static object _instanceLock = new Object();

        public event StatusEventHandler StatusChanged;

        public event SectionEventHandler OnSectionsReceived;

        public event SectionEventHandler OnVarningsReceived;

        /// <summary>
        /// LogReveiced and OnLogReceived are separate events of the same type. FireEvent reaches
        /// only the one whose name is passed.
        /// </summary>
        public event LogEventHandler LogReveiced;

        public event ZoneEventHandler OnZoneReceived;

        public event ConnectionHandler OnConnection;

        public event CentralConectionStatusHandler OnCentralConnectionStatusChanged;

        public event CentralTimeReceivedHandler OnCentralTimeReceived;

        public event LogEventHandler OnLogReceived;

        public event LoggedInHandler OnLoggedIn;

        public event LoggedOutHandler OnLoggedOut;

        public event VredReceivedHandler OnVredReceived;

        public event VideoFileReceivedHandler OnVideoFileReceived;

        public event SendDataHandler SendData;
        
        public event DataRecieveHandler OnReaderStatusReceived;

        public event ResetRecieveHandler OnResetReceived;
        /// <summary>
        /// The constructor is public, so other instances can exist. Events on them are separate
        /// from those on Instance.
        /// </summary>
        public ConnectionEvents()
        {

        }

        public static ConnectionEvents Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_instanceLock)
                    {
                        if (_instance == null)
                            _instance = new ConnectionEvents();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Every exception is swallowed, including a handler's own, which reflection wraps in
        /// TargetInvocationException. If one handler throws, the handlers after it in the
        /// invocation list are not called, and the caller is not told.
        /// </summary>
        public void FireEvent(string eventtoraise, Object obj)
        {
            try
            {
                FieldInfo fi = this.GetType().GetField(eventtoraise, BindingFlags.Instance | BindingFlags.NonPublic);
                if (null != fi)
                {
                    object multiDel = fi.GetValue(this);
                    if (null != multiDel)
                        multiDel.GetType().GetMethod("Invoke").Invoke(multiDel, new object[] { obj });
                }
            }
            catch(Exception)
            {
            }
        }
    }
}
