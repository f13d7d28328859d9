namespace EvlaRio.Processor.Models.EventLogs;

/// <summary>
/// Base of the requests that the service records in its event log. It adds no keys to a request.
/// </summary>
public class EventLog
{
}
