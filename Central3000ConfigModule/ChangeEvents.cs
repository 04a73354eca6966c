/*
 * Four event-argument types that each carry one text string, which is read back through GetInfo,
 * plus a matching delegate type for each, all nested in ChangeEvents.
 */
using System;

namespace Central3000ConfigModule {
    public class ChangeEvents {

        /// <summary>
        /// The text passed to the constructor is stored as given and cannot be changed afterwards.
        /// A null text is returned as null.
        /// </summary>
        public class ZonEventArgs : EventArgs {
            private string EventInfo;

            public ZonEventArgs(string Text) {
                EventInfo = Text;
            }

            public string GetInfo() {
                return EventInfo;
            }
        }
        public class IngangEventArgs : EventArgs {
            private string EventInfo;

            public IngangEventArgs(string Text) {
                EventInfo = Text;
            }

            public string GetInfo() {
                return EventInfo;
            }
        }
        public class UtgangEventArgs : EventArgs {
            private string EventInfo;

            public UtgangEventArgs(string Text) {
                EventInfo = Text;
            }

            public string GetInfo() {
                return EventInfo;
            }
        }
        public class CentralEventArgs : EventArgs {
            private string EventInfo;

            public CentralEventArgs(string Text) {
                EventInfo = Text;
            }

            public string GetInfo() {
                return EventInfo;
            }
        }

        /// <summary>
        /// Each delegate takes the sender and its own argument type, so a handler written for one
        /// kind of change cannot be attached to an event declared with another.
        /// </summary>
        public delegate void ZonEventHandler(object source, ZonEventArgs e);
        public delegate void IngangEventHandler(object source, IngangEventArgs e);
        public delegate void UtgangEventHandler(object source, UtgangEventArgs e);
        public delegate void CentralEventHandler(object source, CentralEventArgs e);
    }
}
