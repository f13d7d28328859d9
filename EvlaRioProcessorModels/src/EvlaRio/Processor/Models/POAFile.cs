/*
 * One file's content and name, bound from snake_case JSON keys.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models;

public class POAFile
{
    [JsonProperty("poa_content")]
    public string PoaContent { get; set; }

    [JsonProperty("file_name")]
    public string FileName { get; set; }
}
