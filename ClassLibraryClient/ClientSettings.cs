/*
 * Holds the session's current user in one lazily created shared instance. LogHandler reads
 * CurrentUser through Instance.
 */
using System;

namespace ClassLibraryClient
{
    public class ClientSettings
    {
        /// <summary>
        /// LogHandler dereferences this without a null check, so it must be set before any log
        /// call.
        /// </summary>
        public UserHandler CurrentUser { get; set; }

        private static volatile ClientSettings _instance;
        private static object _syncRoot = new Object();

        public static ClientSettings Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                            _instance = new ClientSettings();
                    }
                }

                return _instance;
            }
        }
    }
}
