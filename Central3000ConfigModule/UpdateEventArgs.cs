using System;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Carries the text a config plugin passes to triggerUpdateEvent; read it through GetInfo.
    /// </summary>
    public class UpdateEventArgs : EventArgs
    {
        private string EventInfo;

        public UpdateEventArgs(string Text)
        {
            EventInfo = Text;
        }

        public string GetInfo()
        {
            return EventInfo;
        }
    }

    public delegate void UpdateEventHandler(object source, UpdateEventArgs e);
}
