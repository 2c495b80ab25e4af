/*
 * Sends log messages from the LoggableBase abstraction to NLog, mapping each severity to an NLog
 * level and writing one event per message through a single shared class logger.
 */
using DalteVia.Core.Log;
using NLog;
using System;

namespace DalteVia.Core.NLog
{
    public class NLoggable : LoggableBase
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private LogLevel GetLogLevel(LogSeverity severity)
        {
            switch (severity)
            {
                case LogSeverity.DEBUG:
                    return LogLevel.Debug;
                case LogSeverity.INFO:
                    return LogLevel.Info;
                case LogSeverity.WARN:
                    return LogLevel.Warn;
                case LogSeverity.ERROR:
                    return LogLevel.Error;
                case LogSeverity.FATAL:
                    return LogLevel.Fatal;
            }

            // Any severity not matched above falls back to Trace, NLog's lowest level.
            return LogLevel.Trace;
        }

        protected override void InnerWriteLog(String loggerName, LogSeverity severity, String message)
        {
            // The caller's loggerName is stored on the event, but the static class logger still
            // does the writing.
            var theEvent = new LogEventInfo(GetLogLevel(severity), loggerName, message);
            logger.Log(theEvent);
        }
    }
}
