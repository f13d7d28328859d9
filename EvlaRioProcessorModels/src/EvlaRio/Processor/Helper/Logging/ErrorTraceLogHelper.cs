using NLog;
using NLog.Config;
using NLog.Targets;

namespace EvlaRio.Processor.Helper.Logging;

/// <summary>
/// Writes errors with their time to logs/error.log beside the program.
/// </summary>
public class ErrorTraceLogHelper
{
    /// <summary>
    /// Static, so every new ErrorTraceLogHelper() shares one logger and one file target, built on
    /// first use.
    /// </summary>
    private static readonly Logger logger = CreateLogger();

    private static Logger CreateLogger()
    {
        var config = new LoggingConfiguration();
        config.AddRule(LogLevel.Error, LogLevel.Fatal, new FileTarget("error")
        {
            FileName = "${basedir}/logs/error.log",
            Layout = "${longdate} ${message}",
        });
        return new LogFactory { Configuration = config }.GetLogger("ErrorTrace");
    }

    public void Error(string message) => logger.Error(message);
}
