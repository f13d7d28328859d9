/*
 * A Response that also carries a list of POAFile entries.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models;

public class POAProcessResponse: Response
{
    [JsonProperty("data")]
    public List<POAFile> Data { get; set; }
}
