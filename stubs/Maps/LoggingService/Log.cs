// Stand-in for the host application's logging service (outside code, see README).
using System;
using System.Diagnostics;

namespace Maps.LoggingService
{
    /// <summary>
    /// Writes log entries to the trace listeners.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Logs information.
        /// </summary>
        public static void Info(object sender, string message)
        {
            Write("INFO", sender, message, null);
        }

        /// <summary>
        /// Logs a warning.
        /// </summary>
        public static void Warning(object sender, string message, Exception exception = null)
        {
            Write("WARNING", sender, message, exception);
        }

        /// <summary>
        /// Logs an error.
        /// </summary>
        public static void Error(object sender, string message, Exception exception = null)
        {
            Write("ERROR", sender, message, exception);
        }

        private static void Write(string level, object sender, string message, Exception exception)
        {
            Trace.WriteLine($"{level} {sender?.GetType().Name}: {message} {exception}");
        }
    }
}
