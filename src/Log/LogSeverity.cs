/*
 * Ordered severity levels that callers pass when writing log entries.
 */
namespace DalteVia.Core.Log
{
    public enum LogSeverity
    {
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL
    }
}
