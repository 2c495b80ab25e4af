/*
 * Callers write through the public WriteLog, which forwards the arguments unchanged to the
 * subclass's InnerWriteLog.
 */
using System;

namespace DalteVia.Core.Log
{
    public abstract class LoggableBase
    {
        public void WriteLog(String loggerName, LogSeverity severity, String message)
        {
            InnerWriteLog(loggerName, severity, message);
        }

        /// <summary>
        /// Subclasses decide how the logger name and severity reach their logging backend.
        /// </summary>
        protected abstract void InnerWriteLog(String loggerName, LogSeverity severity, String message);
    }
}
