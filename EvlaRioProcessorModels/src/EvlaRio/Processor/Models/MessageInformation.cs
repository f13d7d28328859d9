/*
 * Two string-keyed maps of string lists; both stay null until assigned.
 */
namespace EvlaRio.Processor.Models;

public class MessageInformation
{
    public Dictionary<string, List<string>> Success { get; set; }
    public Dictionary<string, List<string>> Fail { get; set; }
}
