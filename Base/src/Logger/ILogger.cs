/*
 * Filters log messages by a bitmask and passes those that match on to OnLogg subscribers.
 */
using System;

namespace Base.Logger
{
    public class ILogger
    {
        /// <summary>
        /// Defaults to 0, so nothing is forwarded until SetLoggLevel is called.
        /// </summary>
        protected int LoggLevel;

        public delegate void OnLoggEvent(String msg, int row, int msg_type);

        public event OnLoggEvent OnLogg;

        public ILogger() { }

        public void SetLoggLevel(int level) { LoggLevel = level; }

        public void LoggEvent(String msg, int row, int msg_type)
        {
            // With level 5 and msg_type 4 the AND gives 4, so the message passes; with msg_type 2
            // it gives 0 and the message is dropped.
            if ((msg_type & (LoggLevel)) != 0)
            {
                if (OnLogg != null)
                    OnLogg(msg, row, msg_type);
            }
        }

        public void LoggEvent(Exception ex, int row, int msg_type)
        {
            if ((msg_type & (LoggLevel)) != 0)
            {
                if (OnLogg != null)
                    OnLogg(ex.Message, row, msg_type);
            }
        }
    }
}
