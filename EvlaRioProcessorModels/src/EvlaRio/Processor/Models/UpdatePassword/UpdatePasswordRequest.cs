/*
 * Password-update request that adds a password to the event-log fields it inherits.
 */
using EvlaRio.Processor.Models.EventLogs;

namespace EvlaRio.Processor.Models.UpdatePassword;

public class UpdatePasswordRequest : EventLog
{
    public string password { get; set; }
}
