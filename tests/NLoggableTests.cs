/*
 * Checks that NLoggable writes each severity at the expected NLog level, under the logger name the
 * caller gives.
 */
using DalteVia.Core.Log;
using DalteVia.Core.NLog;
using NLog;
using NLog.Targets;
using Xunit;

public class NLoggableTests
{
    /// <summary>
    /// An out-of-range severity such as 99 is expected to come out at Trace.
    /// </summary>
    [Theory]
    [InlineData(LogSeverity.DEBUG, "Debug")]
    [InlineData(LogSeverity.INFO, "Info")]
    [InlineData(LogSeverity.WARN, "Warn")]
    [InlineData(LogSeverity.ERROR, "Error")]
    [InlineData(LogSeverity.FATAL, "Fatal")]
    [InlineData((LogSeverity)99, "Trace")]
    public void WritesAtMappedLevelUnderCallersName(LogSeverity severity, string level)
    {
        var memory = new MemoryTarget { Layout = "${level}|${logger}|${message}" };
        // Replaces the global NLog configuration so that every logger writes to this memory
        // target.
        LogManager.Setup().LoadConfiguration(c => c.ForLogger().WriteTo(memory));
        new NLoggable().WriteLog("orders", severity, "shipped");
        // Expects exactly one rendered entry, so any extra log output fails the test.
        Assert.Equal(new[] { level + "|orders|shipped" }, memory.Logs);
    }
}
